namespace LORREVEX
{
    partial class FrmCustomerTrans
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CustTransListGridView = new System.Windows.Forms.DataGridView();
            this.labelCustomerName = new System.Windows.Forms.Label();
            this.InSearchCustomerTrans = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.CustTransListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CustTransListGridView
            // 
            this.CustTransListGridView.AllowUserToAddRows = false;
            this.CustTransListGridView.AllowUserToDeleteRows = false;
            this.CustTransListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CustTransListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.CustTransListGridView.ColumnHeadersHeight = 29;
            this.CustTransListGridView.Location = new System.Drawing.Point(11, 79);
            this.CustTransListGridView.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CustTransListGridView.Name = "CustTransListGridView";
            this.CustTransListGridView.RowHeadersWidth = 51;
            this.CustTransListGridView.RowTemplate.Height = 24;
            this.CustTransListGridView.Size = new System.Drawing.Size(810, 470);
            this.CustTransListGridView.TabIndex = 41;
            this.CustTransListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // labelCustomerName
            // 
            this.labelCustomerName.AutoSize = true;
            this.labelCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomerName.ForeColor = System.Drawing.Color.White;
            this.labelCustomerName.Location = new System.Drawing.Point(10, 7);
            this.labelCustomerName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCustomerName.Name = "labelCustomerName";
            this.labelCustomerName.Size = new System.Drawing.Size(208, 18);
            this.labelCustomerName.TabIndex = 0;
            this.labelCustomerName.Text = "Customer Transaction List";
            // 
            // InSearchCustomerTrans
            // 
            this.InSearchCustomerTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearchCustomerTrans.Location = new System.Drawing.Point(633, 46);
            this.InSearchCustomerTrans.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.InSearchCustomerTrans.Name = "InSearchCustomerTrans";
            this.InSearchCustomerTrans.Size = new System.Drawing.Size(188, 26);
            this.InSearchCustomerTrans.TabIndex = 42;
            this.InSearchCustomerTrans.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearchCustomerTrans_Keyup);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(583, 50);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 40;
            this.label9.Text = "Search";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.labelCustomerName);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 32);
            this.panel1.TabIndex = 39;
            // 
            // FrmCustomerTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 559);
            this.Controls.Add(this.CustTransListGridView);
            this.Controls.Add(this.InSearchCustomerTrans);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FrmCustomerTrans";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmCustomerTrans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CustTransListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView CustTransListGridView;
        private System.Windows.Forms.Label labelCustomerName;
        private System.Windows.Forms.TextBox InSearchCustomerTrans;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}

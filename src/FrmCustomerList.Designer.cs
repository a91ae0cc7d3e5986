namespace LORREVEX
{
    partial class FrmCustomerList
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
            this.CustomerListGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.InSearchCustomer = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnAddCustomer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CustomerListGridView
            // 
            this.CustomerListGridView.AllowUserToAddRows = false;
            this.CustomerListGridView.AllowUserToDeleteRows = false;
            this.CustomerListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.CustomerListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.CustomerListGridView.ColumnHeadersHeight = 29;
            this.CustomerListGridView.Location = new System.Drawing.Point(14, 92);
            this.CustomerListGridView.Name = "CustomerListGridView";
            this.CustomerListGridView.RowHeadersWidth = 51;
            this.CustomerListGridView.RowTemplate.Height = 24;
            this.CustomerListGridView.Size = new System.Drawing.Size(1148, 578);
            this.CustomerListGridView.TabIndex = 33;
            this.CustomerListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Customer List";
            // 
            // InSearchCustomer
            // 
            this.InSearchCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearchCustomer.Location = new System.Drawing.Point(913, 52);
            this.InSearchCustomer.Name = "InSearchCustomer";
            this.InSearchCustomer.Size = new System.Drawing.Size(249, 30);
            this.InSearchCustomer.TabIndex = 34;
            this.InSearchCustomer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearchCustomer_Keyup);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(846, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 18);
            this.label9.TabIndex = 32;
            this.label9.Text = "Search";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1175, 40);
            this.panel1.TabIndex = 31;
            // 
            // BtnAddCustomer
            // 
            this.BtnAddCustomer.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnAddCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAddCustomer.ForeColor = System.Drawing.Color.White;
            this.BtnAddCustomer.Location = new System.Drawing.Point(14, 53);
            this.BtnAddCustomer.Name = "BtnAddCustomer";
            this.BtnAddCustomer.Size = new System.Drawing.Size(217, 33);
            this.BtnAddCustomer.TabIndex = 35;
            this.BtnAddCustomer.Text = "+ New Customer";
            this.BtnAddCustomer.UseVisualStyleBackColor = false;
            this.BtnAddCustomer.Click += new System.EventHandler(this.BtnAddCustomer_Click);
            // 
            // FrmCustomerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 687);
            this.Controls.Add(this.BtnAddCustomer);
            this.Controls.Add(this.CustomerListGridView);
            this.Controls.Add(this.InSearchCustomer);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCustomerList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmCustomerList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView CustomerListGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox InSearchCustomer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnAddCustomer;
    }
}

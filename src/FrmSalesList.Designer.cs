namespace LORREVEX
{
    partial class FrmSalesList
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
            this.SalesListGridView = new System.Windows.Forms.DataGridView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.InSearch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.SalesListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SalesListGridView
            // 
            this.SalesListGridView.AllowUserToAddRows = false;
            this.SalesListGridView.AllowUserToDeleteRows = false;
            this.SalesListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SalesListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.SalesListGridView.ColumnHeadersHeight = 29;
            this.SalesListGridView.Location = new System.Drawing.Point(12, 110);
            this.SalesListGridView.Name = "SalesListGridView";
            this.SalesListGridView.ReadOnly = true;
            this.SalesListGridView.RowHeadersWidth = 51;
            this.SalesListGridView.RowTemplate.Height = 24;
            this.SalesListGridView.Size = new System.Drawing.Size(890, 578);
            this.SalesListGridView.TabIndex = 43;
            this.SalesListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(16, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(212, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Sales && Quotation List";
            // 
            // InSearch
            // 
            this.InSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearch.Location = new System.Drawing.Point(704, 74);
            this.InSearch.Name = "InSearch";
            this.InSearch.Size = new System.Drawing.Size(198, 30);
            this.InSearch.TabIndex = 44;
            this.InSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearch_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(637, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 18);
            this.label9.TabIndex = 42;
            this.label9.Text = "Search";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(915, 39);
            this.panel1.TabIndex = 41;
            // 
            // FrmSalesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 698);
            this.Controls.Add(this.SalesListGridView);
            this.Controls.Add(this.InSearch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Name = "FrmSalesList";
            this.Text = "Sales & Quotation List";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmSalesList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SalesListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView SalesListGridView;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox InSearch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}

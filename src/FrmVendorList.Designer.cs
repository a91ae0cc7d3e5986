namespace LORREVEX
{
    partial class FrmVendorList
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
            this.VendorListGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnAddVendor = new System.Windows.Forms.Button();
            this.InSearch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.VendorListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // VendorListGridView
            // 
            this.VendorListGridView.AllowUserToAddRows = false;
            this.VendorListGridView.AllowUserToDeleteRows = false;
            this.VendorListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.VendorListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.VendorListGridView.ColumnHeadersHeight = 29;
            this.VendorListGridView.Location = new System.Drawing.Point(14, 92);
            this.VendorListGridView.Name = "VendorListGridView";
            this.VendorListGridView.RowHeadersWidth = 51;
            this.VendorListGridView.RowTemplate.Height = 24;
            this.VendorListGridView.Size = new System.Drawing.Size(1148, 578);
            this.VendorListGridView.TabIndex = 38;
            this.VendorListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vendor List";
            // 
            // BtnAddVendor
            // 
            this.BtnAddVendor.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnAddVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAddVendor.ForeColor = System.Drawing.Color.White;
            this.BtnAddVendor.Location = new System.Drawing.Point(14, 53);
            this.BtnAddVendor.Name = "BtnAddVendor";
            this.BtnAddVendor.Size = new System.Drawing.Size(217, 33);
            this.BtnAddVendor.TabIndex = 40;
            this.BtnAddVendor.Text = "+ New Vendor";
            this.BtnAddVendor.UseVisualStyleBackColor = false;
            this.BtnAddVendor.Click += new System.EventHandler(this.BtnAddVendor_Click);
            // 
            // InSearch
            // 
            this.InSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearch.Location = new System.Drawing.Point(913, 52);
            this.InSearch.Name = "InSearch";
            this.InSearch.Size = new System.Drawing.Size(249, 30);
            this.InSearch.TabIndex = 39;
            this.InSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearch_Keyup);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(846, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 18);
            this.label9.TabIndex = 37;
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
            this.panel1.TabIndex = 36;
            // 
            // FrmVendorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 687);
            this.Controls.Add(this.VendorListGridView);
            this.Controls.Add(this.BtnAddVendor);
            this.Controls.Add(this.InSearch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Name = "FrmVendorList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmVendorList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VendorListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView VendorListGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnAddVendor;
        private System.Windows.Forms.TextBox InSearch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}

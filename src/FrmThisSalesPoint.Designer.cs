namespace LORREVEX
{
    partial class FrmThisSalesPoint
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SalesPointGridView = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesPointGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 39);
            this.panel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(16, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "This Sales Point";
            // 
            // SalesPointGridView
            // 
            this.SalesPointGridView.AllowUserToAddRows = false;
            this.SalesPointGridView.AllowUserToDeleteRows = false;
            this.SalesPointGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SalesPointGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.SalesPointGridView.ColumnHeadersHeight = 29;
            this.SalesPointGridView.Location = new System.Drawing.Point(12, 50);
            this.SalesPointGridView.Name = "SalesPointGridView";
            this.SalesPointGridView.ReadOnly = true;
            this.SalesPointGridView.RowHeadersVisible = false;
            this.SalesPointGridView.Size = new System.Drawing.Size(536, 240);
            this.SalesPointGridView.TabIndex = 1;
            // 
            // FrmThisSalesPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 302);
            this.Controls.Add(this.SalesPointGridView);
            this.Controls.Add(this.panel1);
            this.Name = "FrmThisSalesPoint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "This Sales Point";
            this.Load += new System.EventHandler(this.FrmThisSalesPoint_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesPointGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView SalesPointGridView;
    }
}

namespace LORREVEX
{
    partial class FrmVendorTrans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the designer adds components that need it,
            // so it can be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form still has to release its own handle and child controls, whether or not
            // this is a real dispose.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.VendTransListGridView = new System.Windows.Forms.DataGridView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.InSearchVendorTrans = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.VendTransListGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // VendTransListGridView
            // 
            this.VendTransListGridView.AllowUserToAddRows = false;
            this.VendTransListGridView.AllowUserToDeleteRows = false;
            this.VendTransListGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.VendTransListGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.VendTransListGridView.ColumnHeadersHeight = 29;
            this.VendTransListGridView.Location = new System.Drawing.Point(10, 79);
            this.VendTransListGridView.Margin = new System.Windows.Forms.Padding(2);
            this.VendTransListGridView.Name = "VendTransListGridView";
            this.VendTransListGridView.RowHeadersWidth = 51;
            this.VendTransListGridView.RowTemplate.Height = 24;
            this.VendTransListGridView.Size = new System.Drawing.Size(810, 470);
            this.VendTransListGridView.TabIndex = 45;
            this.VendTransListGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Button_CellClick);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(10, 7);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(26, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "---";
            // 
            // InSearchVendorTrans
            // 
            this.InSearchVendorTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InSearchVendorTrans.Location = new System.Drawing.Point(632, 46);
            this.InSearchVendorTrans.Margin = new System.Windows.Forms.Padding(2);
            this.InSearchVendorTrans.Name = "InSearchVendorTrans";
            this.InSearchVendorTrans.Size = new System.Drawing.Size(188, 26);
            this.InSearchVendorTrans.TabIndex = 46;
            this.InSearchVendorTrans.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InSearchVendorTrans_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(582, 50);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 44;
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
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 32);
            this.panel1.TabIndex = 43;
            // 
            // FrmVendorTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 559);
            this.Controls.Add(this.VendTransListGridView);
            this.Controls.Add(this.InSearchVendorTrans);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmVendorTrans";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmVendorTrans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VendTransListGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The grid disallows adding rows, so NewRowIndex is -1 and no placeholder row is ever
        /// clicked.
        /// </summary>
        private System.Windows.Forms.DataGridView VendTransListGridView;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// This box is laid out next to the Search label.
        /// </summary>
        private System.Windows.Forms.TextBox InSearchVendorTrans;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}

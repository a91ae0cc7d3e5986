namespace LORREVEX
{
    partial class FrmPrinterSetting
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
            this.label1 = new System.Windows.Forms.Label();
            this.CmbInvoicePrinter = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbReceiptPrinter = new System.Windows.Forms.ComboBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.lblSaved = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 39);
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
            this.lblTitle.Text = "Printer Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 63);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Invoice printer";
            // 
            // CmbInvoicePrinter
            // 
            this.CmbInvoicePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbInvoicePrinter.Location = new System.Drawing.Point(150, 60);
            this.CmbInvoicePrinter.Name = "CmbInvoicePrinter";
            this.CmbInvoicePrinter.Size = new System.Drawing.Size(330, 24);
            this.CmbInvoicePrinter.TabIndex = 2;
            this.CmbInvoicePrinter.Tag = "INVOICE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 103);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Receipt printer";
            // 
            // CmbReceiptPrinter
            // 
            this.CmbReceiptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbReceiptPrinter.Location = new System.Drawing.Point(150, 100);
            this.CmbReceiptPrinter.Name = "CmbReceiptPrinter";
            this.CmbReceiptPrinter.Size = new System.Drawing.Size(330, 24);
            this.CmbReceiptPrinter.TabIndex = 4;
            this.CmbReceiptPrinter.Tag = "RECEIPT";
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(150, 145);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 33);
            this.BtnSave.TabIndex = 5;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lblSaved
            // 
            this.lblSaved.AutoSize = true;
            this.lblSaved.ForeColor = System.Drawing.Color.Green;
            this.lblSaved.Location = new System.Drawing.Point(290, 153);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.TabIndex = 6;
            // 
            // FrmPrinterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 200);
            this.Controls.Add(this.lblSaved);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.CmbReceiptPrinter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CmbInvoicePrinter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmPrinterSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Printer Settings";
            this.Load += new System.EventHandler(this.FrmPrinterSetting_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbInvoicePrinter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbReceiptPrinter;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label lblSaved;
    }
}

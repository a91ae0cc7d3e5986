namespace LORREVEX
{
    partial class FrmAddItem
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
            this.InName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.InBarcode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.InPurchaseRate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.InSalesRate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.InReorderLevel = new System.Windows.Forms.TextBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 39);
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
            this.lblTitle.Text = "---";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 60);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Name";
            // 
            // InName
            // 
            this.InName.Location = new System.Drawing.Point(130, 57);
            this.InName.MaxLength = 50;
            this.InName.Name = "InName";
            this.InName.Size = new System.Drawing.Size(270, 22);
            this.InName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 95);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Barcode";
            // 
            // InBarcode
            // 
            this.InBarcode.Location = new System.Drawing.Point(130, 92);
            this.InBarcode.MaxLength = 100;
            this.InBarcode.Name = "InBarcode";
            this.InBarcode.Size = new System.Drawing.Size(270, 22);
            this.InBarcode.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 130);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Purchase Rate";
            // 
            // InPurchaseRate
            // 
            this.InPurchaseRate.Location = new System.Drawing.Point(130, 127);
            this.InPurchaseRate.MaxLength = 18;
            this.InPurchaseRate.Name = "InPurchaseRate";
            this.InPurchaseRate.Size = new System.Drawing.Size(120, 22);
            this.InPurchaseRate.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 165);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Sales Rate";
            // 
            // InSalesRate
            // 
            this.InSalesRate.Location = new System.Drawing.Point(130, 162);
            this.InSalesRate.MaxLength = 18;
            this.InSalesRate.Name = "InSalesRate";
            this.InSalesRate.Size = new System.Drawing.Size(120, 22);
            this.InSalesRate.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 200);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Reorder Level";
            // 
            // InReorderLevel
            // 
            this.InReorderLevel.Location = new System.Drawing.Point(130, 197);
            this.InReorderLevel.MaxLength = 9;
            this.InReorderLevel.Name = "InReorderLevel";
            this.InReorderLevel.Size = new System.Drawing.Size(120, 22);
            this.InReorderLevel.TabIndex = 10;
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(130, 237);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 33);
            this.BtnSave.TabIndex = 11;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FrmAddItem
            // 
            this.AcceptButton = this.BtnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 287);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.InReorderLevel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.InSalesRate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.InPurchaseRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.InBarcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.InName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddItem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox InName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox InBarcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox InPurchaseRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox InSalesRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox InReorderLevel;
        private System.Windows.Forms.Button BtnSave;
    }
}

namespace LORREVEX
{
    partial class FrmAddExpense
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
            this.CmbVendor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbExpenseClass = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbPaymentType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.InName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.InDescription = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.InAmount = new System.Windows.Forms.TextBox();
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
            this.panel1.Size = new System.Drawing.Size(480, 39);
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
            this.lblTitle.Text = "New Expense";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 60);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Vendor";
            // 
            // CmbVendor
            // 
            this.CmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVendor.Location = new System.Drawing.Point(130, 57);
            this.CmbVendor.Name = "CmbVendor";
            this.CmbVendor.Size = new System.Drawing.Size(300, 24);
            this.CmbVendor.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 98);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Expense Type";
            // 
            // CmbExpenseClass
            // 
            this.CmbExpenseClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbExpenseClass.Location = new System.Drawing.Point(130, 95);
            this.CmbExpenseClass.Name = "CmbExpenseClass";
            this.CmbExpenseClass.Size = new System.Drawing.Size(300, 24);
            this.CmbExpenseClass.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 136);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Payment Type";
            // 
            // CmbPaymentType
            // 
            this.CmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPaymentType.Location = new System.Drawing.Point(130, 133);
            this.CmbPaymentType.Name = "CmbPaymentType";
            this.CmbPaymentType.Size = new System.Drawing.Size(300, 24);
            this.CmbPaymentType.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 174);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Name";
            // 
            // InName
            // 
            this.InName.MaxLength = 100;
            this.InName.Location = new System.Drawing.Point(130, 171);
            this.InName.Name = "InName";
            this.InName.Size = new System.Drawing.Size(300, 22);
            this.InName.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 212);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Description";
            // 
            // InDescription
            // 
            this.InDescription.MaxLength = 100;
            this.InDescription.Location = new System.Drawing.Point(130, 209);
            this.InDescription.Name = "InDescription";
            this.InDescription.Size = new System.Drawing.Size(300, 22);
            this.InDescription.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 250);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Amount";
            // 
            // InAmount
            // 
            this.InAmount.MaxLength = 18;
            this.InAmount.Location = new System.Drawing.Point(130, 247);
            this.InAmount.Name = "InAmount";
            this.InAmount.Size = new System.Drawing.Size(150, 22);
            this.InAmount.TabIndex = 12;
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(130, 290);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 33);
            this.BtnSave.TabIndex = 13;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lblSaved
            // 
            this.lblSaved.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaved.ForeColor = System.Drawing.Color.Green;
            this.lblSaved.Location = new System.Drawing.Point(270, 297);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(200, 20);
            this.lblSaved.TabIndex = 14;
            // 
            // FrmAddExpense
            // 
            this.AcceptButton = this.BtnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 345);
            this.Controls.Add(this.lblSaved);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.InAmount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.InDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.InName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CmbPaymentType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CmbExpenseClass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CmbVendor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmAddExpense";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "New Expense";
            this.Load += new System.EventHandler(this.FrmAddExpense_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbVendor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbExpenseClass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbPaymentType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox InName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox InDescription;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox InAmount;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label lblSaved;
    }
}

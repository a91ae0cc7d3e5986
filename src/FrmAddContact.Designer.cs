namespace LORREVEX
{
    partial class FrmAddContact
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
            this.InPhone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.InEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.InAddress = new System.Windows.Forms.TextBox();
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
            this.InName.Location = new System.Drawing.Point(120, 57);
            this.InName.MaxLength = 50;
            this.InName.Name = "InName";
            this.InName.Size = new System.Drawing.Size(280, 22);
            this.InName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 95);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Phone";
            // 
            // InPhone
            // 
            this.InPhone.Location = new System.Drawing.Point(120, 92);
            this.InPhone.MaxLength = 50;
            this.InPhone.Name = "InPhone";
            this.InPhone.Size = new System.Drawing.Size(280, 22);
            this.InPhone.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 130);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Email";
            // 
            // InEmail
            // 
            this.InEmail.Location = new System.Drawing.Point(120, 127);
            this.InEmail.MaxLength = 50;
            this.InEmail.Name = "InEmail";
            this.InEmail.Size = new System.Drawing.Size(280, 22);
            this.InEmail.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 165);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Address";
            // 
            // InAddress
            // 
            this.InAddress.Location = new System.Drawing.Point(120, 162);
            this.InAddress.MaxLength = 500;
            this.InAddress.Multiline = true;
            this.InAddress.Name = "InAddress";
            this.InAddress.Size = new System.Drawing.Size(280, 60);
            this.InAddress.TabIndex = 8;
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(120, 238);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 33);
            this.BtnSave.TabIndex = 9;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FrmAddContact
            // 
            this.AcceptButton = this.BtnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 290);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.InAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.InEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.InPhone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.InName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddContact";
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
        private System.Windows.Forms.TextBox InPhone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox InEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox InAddress;
        private System.Windows.Forms.Button BtnSave;
    }
}

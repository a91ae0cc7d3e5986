namespace LORREVEX
{
    partial class FrmLoginRecovery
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
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.InUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.InPassword = new System.Windows.Forms.TextBox();
            this.BtnLogin = new System.Windows.Forms.Button();
            this.panelSalesPoint = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbSalesPoint = new System.Windows.Forms.ComboBox();
            this.BtnActivate = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelSalesPoint.SuspendLayout();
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
            this.lblTitle.Text = "Set Up This Sales Point";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(450, 36);
            this.label4.TabIndex = 1;
            this.label4.Text = "This device holds no store yet. Sign in as the store\'s admin, then pick the sales point this device is.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 98);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "User Name";
            // 
            // InUserName
            // 
            this.InUserName.Location = new System.Drawing.Point(130, 95);
            this.InUserName.MaxLength = 100;
            this.InUserName.Name = "InUserName";
            this.InUserName.Size = new System.Drawing.Size(300, 22);
            this.InUserName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 133);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Password";
            // 
            // InPassword
            // 
            this.InPassword.Location = new System.Drawing.Point(130, 130);
            this.InPassword.MaxLength = 100;
            this.InPassword.Name = "InPassword";
            this.InPassword.Size = new System.Drawing.Size(300, 22);
            this.InPassword.TabIndex = 5;
            this.InPassword.UseSystemPasswordChar = true;
            // 
            // BtnLogin
            // 
            this.BtnLogin.BackColor = System.Drawing.Color.MediumBlue;
            this.BtnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLogin.ForeColor = System.Drawing.Color.White;
            this.BtnLogin.Location = new System.Drawing.Point(130, 165);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.Size = new System.Drawing.Size(120, 33);
            this.BtnLogin.TabIndex = 6;
            this.BtnLogin.Text = "Sign In";
            this.BtnLogin.UseVisualStyleBackColor = false;
            this.BtnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // panelSalesPoint
            // 
            this.panelSalesPoint.Controls.Add(this.label3);
            this.panelSalesPoint.Controls.Add(this.CmbSalesPoint);
            this.panelSalesPoint.Controls.Add(this.BtnActivate);
            this.panelSalesPoint.Location = new System.Drawing.Point(0, 210);
            this.panelSalesPoint.Name = "panelSalesPoint";
            this.panelSalesPoint.Size = new System.Drawing.Size(480, 85);
            this.panelSalesPoint.TabIndex = 7;
            this.panelSalesPoint.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 8);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Sales Point";
            // 
            // CmbSalesPoint
            // 
            this.CmbSalesPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSalesPoint.Location = new System.Drawing.Point(130, 5);
            this.CmbSalesPoint.Name = "CmbSalesPoint";
            this.CmbSalesPoint.Size = new System.Drawing.Size(300, 24);
            this.CmbSalesPoint.TabIndex = 1;
            // 
            // BtnActivate
            // 
            this.BtnActivate.BackColor = System.Drawing.Color.Green;
            this.BtnActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnActivate.ForeColor = System.Drawing.Color.White;
            this.BtnActivate.Location = new System.Drawing.Point(130, 40);
            this.BtnActivate.Name = "BtnActivate";
            this.BtnActivate.Size = new System.Drawing.Size(200, 33);
            this.BtnActivate.TabIndex = 2;
            this.BtnActivate.Text = "Set Up";
            this.BtnActivate.UseVisualStyleBackColor = false;
            this.BtnActivate.Click += new System.EventHandler(this.BtnActivate_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Crimson;
            this.lblMessage.Location = new System.Drawing.Point(16, 300);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(450, 50);
            this.lblMessage.TabIndex = 8;
            // 
            // FrmLoginRecovery
            // 
            this.AcceptButton = this.BtnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.panelSalesPoint);
            this.Controls.Add(this.BtnLogin);
            this.Controls.Add(this.InPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.InUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmLoginRecovery";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Set Up This Sales Point";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelSalesPoint.ResumeLayout(false);
            this.panelSalesPoint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox InUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox InPassword;
        private System.Windows.Forms.Button BtnLogin;
        private System.Windows.Forms.Panel panelSalesPoint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbSalesPoint;
        private System.Windows.Forms.Button BtnActivate;
        private System.Windows.Forms.Label lblMessage;
    }
}

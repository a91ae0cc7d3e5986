namespace LORREVEX
{
    partial class ActionPlan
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblAssessment = new System.Windows.Forms.Label();
            this.ddlAssessment = new Telerik.WinControls.UI.RadDropDownList();
            this.lblParent = new System.Windows.Forms.Label();
            this.ddlParent = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTitle = new System.Windows.Forms.Label();
            this.rgActionPlan = new Telerik.WinControls.UI.RadGridView();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ddlParent);
            this.pnlTop.Controls.Add(this.lblParent);
            this.pnlTop.Controls.Add(this.ddlAssessment);
            this.pnlTop.Controls.Add(this.lblAssessment);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(983, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // lblAssessment
            // 
            this.lblAssessment.AutoSize = true;
            this.lblAssessment.Location = new System.Drawing.Point(12, 13);
            this.lblAssessment.Name = "lblAssessment";
            this.lblAssessment.Size = new System.Drawing.Size(65, 13);
            this.lblAssessment.TabIndex = 0;
            this.lblAssessment.Text = "Assessment";
            // 
            // ddlAssessment
            // 
            this.ddlAssessment.DisplayMember = "HospitalName";
            this.ddlAssessment.Location = new System.Drawing.Point(90, 9);
            this.ddlAssessment.Name = "ddlAssessment";
            this.ddlAssessment.Size = new System.Drawing.Size(350, 21);
            this.ddlAssessment.TabIndex = 1;
            this.ddlAssessment.ValueMember = "assessmentId";
            this.ddlAssessment.SelectedValueChanged += new System.EventHandler(this.ddlAssessment_SelectedValueChanged);
            // 
            // lblParent
            // 
            this.lblParent.AutoSize = true;
            this.lblParent.Location = new System.Drawing.Point(460, 13);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(50, 13);
            this.lblParent.TabIndex = 2;
            this.lblParent.Text = "Standard";
            // 
            // ddlParent
            // 
            this.ddlParent.DisplayMember = "Standards";
            this.ddlParent.Location = new System.Drawing.Point(520, 9);
            this.ddlParent.Name = "ddlParent";
            this.ddlParent.Size = new System.Drawing.Size(350, 21);
            this.ddlParent.TabIndex = 3;
            this.ddlParent.ValueMember = "StandardParameterSectionId";
            this.ddlParent.SelectedValueChanged += new System.EventHandler(this.ddlParent_SelectedValueChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(0, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(983, 30);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rgActionPlan
            // 
            this.rgActionPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgActionPlan.Location = new System.Drawing.Point(0, 70);
            this.rgActionPlan.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "Code";
            gridViewTextBoxColumn1.HeaderText = "Code";
            gridViewTextBoxColumn1.Name = "Code";
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn2.FieldName = "Standards";
            gridViewTextBoxColumn2.HeaderText = "Standards";
            gridViewTextBoxColumn2.Name = "Standards";
            gridViewTextBoxColumn2.Width = 300;
            gridViewTextBoxColumn3.FieldName = "Components";
            gridViewTextBoxColumn3.HeaderText = "Components";
            gridViewTextBoxColumn3.Name = "Components";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "AnnexCheckList";
            gridViewTextBoxColumn4.HeaderText = "Annex / CheckList";
            gridViewTextBoxColumn4.Name = "AnnexCheckList";
            gridViewTextBoxColumn4.Width = 80;
            gridViewTextBoxColumn5.FieldName = "MaxScore";
            gridViewTextBoxColumn5.HeaderText = "Max Score";
            gridViewTextBoxColumn5.Name = "MaxScore";
            gridViewTextBoxColumn5.Width = 60;
            gridViewTextBoxColumn6.FieldName = "ObtainScore";
            gridViewTextBoxColumn6.HeaderText = "Obtain Score";
            gridViewTextBoxColumn6.Name = "ObtainScore";
            gridViewTextBoxColumn6.Width = 60;
            this.rgActionPlan.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.rgActionPlan.Name = "rgActionPlan";
            this.rgActionPlan.ReadOnly = true;
            this.rgActionPlan.Size = new System.Drawing.Size(983, 352);
            this.rgActionPlan.TabIndex = 2;
            // 
            // ActionPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 422);
            this.Controls.Add(this.rgActionPlan);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlTop);
            this.Name = "ActionPlan";
            this.Text = "Action Plan";
            this.Load += new System.EventHandler(this.ActionPlan_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblAssessment;
        private Telerik.WinControls.UI.RadDropDownList ddlAssessment;
        private System.Windows.Forms.Label lblParent;
        private Telerik.WinControls.UI.RadDropDownList ddlParent;
        private System.Windows.Forms.Label lblTitle;
        private Telerik.WinControls.UI.RadGridView rgActionPlan;
    }
}

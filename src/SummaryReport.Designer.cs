namespace LORREVEX
{
    partial class SummaryReport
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblAssessment = new System.Windows.Forms.Label();
            this.ddlAssessment = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTitle = new System.Windows.Forms.Label();
            this.rgSummary = new Telerik.WinControls.UI.RadGridView();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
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
            // rgSummary
            // 
            this.rgSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgSummary.Location = new System.Drawing.Point(0, 70);
            this.rgSummary.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "Code";
            gridViewTextBoxColumn1.HeaderText = "Code";
            gridViewTextBoxColumn1.Name = "Code";
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn2.FieldName = "Standards";
            gridViewTextBoxColumn2.HeaderText = "Standards";
            gridViewTextBoxColumn2.Name = "Standards";
            gridViewTextBoxColumn2.Width = 250;
            gridViewTextBoxColumn3.FieldName = "Components";
            gridViewTextBoxColumn3.HeaderText = "Components";
            gridViewTextBoxColumn3.Name = "Components";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "NoOfStandards";
            gridViewTextBoxColumn4.HeaderText = "No Of Standards";
            gridViewTextBoxColumn4.Name = "NoOfStandards";
            gridViewTextBoxColumn4.Width = 60;
            gridViewTextBoxColumn5.FieldName = "MaxScore";
            gridViewTextBoxColumn5.HeaderText = "Max Score";
            gridViewTextBoxColumn5.Name = "MaxScore";
            gridViewTextBoxColumn5.Width = 60;
            gridViewTextBoxColumn6.FieldName = "ObtainScore";
            gridViewTextBoxColumn6.HeaderText = "Obtain Score";
            gridViewTextBoxColumn6.Name = "ObtainScore";
            gridViewTextBoxColumn6.Width = 60;
            gridViewTextBoxColumn7.FieldName = "Percentage";
            gridViewTextBoxColumn7.HeaderText = "Percentage";
            gridViewTextBoxColumn7.Name = "Percentage";
            gridViewTextBoxColumn7.Width = 60;
            gridViewTextBoxColumn8.FieldName = "Weightage";
            gridViewTextBoxColumn8.HeaderText = "Weightage";
            gridViewTextBoxColumn8.Name = "Weightage";
            gridViewTextBoxColumn8.Width = 60;
            gridViewTextBoxColumn9.FieldName = "OverallPercentage";
            gridViewTextBoxColumn9.HeaderText = "Overall %";
            gridViewTextBoxColumn9.Name = "OverallPercentage";
            gridViewTextBoxColumn9.Width = 60;
            this.rgSummary.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.rgSummary.Name = "rgSummary";
            this.rgSummary.ReadOnly = true;
            this.rgSummary.Size = new System.Drawing.Size(983, 352);
            this.rgSummary.TabIndex = 2;
            // 
            // SummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 422);
            this.Controls.Add(this.rgSummary);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlTop);
            this.Name = "SummaryReport";
            this.Text = "Summary Report";
            this.Load += new System.EventHandler(this.SummaryReport_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblAssessment;
        private Telerik.WinControls.UI.RadDropDownList ddlAssessment;
        private System.Windows.Forms.Label lblTitle;
        private Telerik.WinControls.UI.RadGridView rgSummary;
    }
}

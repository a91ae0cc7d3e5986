namespace LORREVEX
{
    partial class RadarChart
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblAssessment = new System.Windows.Forms.Label();
            this.ddlAssessment = new Telerik.WinControls.UI.RadDropDownList();
            this.lblSection = new System.Windows.Forms.Label();
            this.ddlSection = new Telerik.WinControls.UI.RadDropDownList();
            this.rcvRadar = new Telerik.WinControls.UI.RadChartView();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ddlSection);
            this.pnlTop.Controls.Add(this.lblSection);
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
            // lblSection
            // 
            this.lblSection.AutoSize = true;
            this.lblSection.Location = new System.Drawing.Point(460, 13);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(43, 13);
            this.lblSection.TabIndex = 2;
            this.lblSection.Text = "Section";
            // 
            // ddlSection
            // 
            this.ddlSection.DisplayMember = "Standards";
            this.ddlSection.Location = new System.Drawing.Point(520, 9);
            this.ddlSection.Name = "ddlSection";
            this.ddlSection.Size = new System.Drawing.Size(350, 21);
            this.ddlSection.TabIndex = 3;
            this.ddlSection.ValueMember = "StandardParameterSectionId";
            this.ddlSection.SelectedValueChanged += new System.EventHandler(this.ddlSection_SelectedValueChanged);
            // 
            // rcvRadar
            // 
            this.rcvRadar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rcvRadar.Location = new System.Drawing.Point(0, 40);
            this.rcvRadar.Name = "rcvRadar";
            this.rcvRadar.Size = new System.Drawing.Size(983, 382);
            this.rcvRadar.TabIndex = 1;
            // 
            // RadarChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 422);
            this.Controls.Add(this.rcvRadar);
            this.Controls.Add(this.pnlTop);
            this.Name = "RadarChart";
            this.Text = "Category Wise Radar";
            this.Load += new System.EventHandler(this.RadarChart_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblAssessment;
        private Telerik.WinControls.UI.RadDropDownList ddlAssessment;
        private System.Windows.Forms.Label lblSection;
        private Telerik.WinControls.UI.RadDropDownList ddlSection;
        private Telerik.WinControls.UI.RadChartView rcvRadar;
    }
}

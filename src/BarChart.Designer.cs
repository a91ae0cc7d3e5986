namespace LORREVEX
{
    partial class BarChart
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
            this.rcvBarChart = new Telerik.WinControls.UI.RadChartView();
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
            // rcvBarChart
            // 
            this.rcvBarChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rcvBarChart.Location = new System.Drawing.Point(0, 40);
            this.rcvBarChart.Name = "rcvBarChart";
            this.rcvBarChart.Size = new System.Drawing.Size(983, 382);
            this.rcvBarChart.TabIndex = 1;
            // 
            // BarChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 422);
            this.Controls.Add(this.rcvBarChart);
            this.Controls.Add(this.pnlTop);
            this.Name = "BarChart";
            this.Text = "Category Wise Score Bar Chart";
            this.Load += new System.EventHandler(this.BarChart_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblAssessment;
        private Telerik.WinControls.UI.RadDropDownList ddlAssessment;
        private Telerik.WinControls.UI.RadChartView rcvBarChart;
    }
}

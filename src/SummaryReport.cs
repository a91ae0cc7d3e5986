using System;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// Summary report: for the picked assessment, each section's header row, its standards and its
    /// total row with the weighted overall share, as DashboardService.GetAllData builds them.
    /// </summary>
    public partial class SummaryReport : Telerik.WinControls.UI.RadForm
    {
        DashboardService ds = new DashboardService();

        public SummaryReport()
        {
            InitializeComponent();
            rgSummary.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        private void SummaryReport_Load(object sender, EventArgs e)
        {
            ddlAssessment.DataSource = ds.GetAssessment();
        }

        private void ddlAssessment_SelectedValueChanged(object sender, EventArgs e)
        {
            // The value is an id only once the list is bound; an empty list picks nothing.
            if (ddlAssessment.SelectedValue is int)
            {
                int assessmentId = (int)ddlAssessment.SelectedValue;
                Assessments assessment = ds.GetAssessmentById(assessmentId);
                lblTitle.Text = "Summary Report: " + assessment.DisplayName + " (" + assessment.StartDate + " - " + assessment.EndDate + ")";
                rgSummary.DataSource = ds.GetAllData(assessmentId);
            }
        }
    }
}

using System;
using System.Linq;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// Category wise radar: for the picked assessment and section, one axis per standard of the
    /// section, with the standard's percentage on it.
    /// </summary>
    public partial class RadarChart : Telerik.WinControls.UI.RadForm
    {
        DashboardService ds = new DashboardService();

        public RadarChart()
        {
            InitializeComponent();
        }

        private void RadarChart_Load(object sender, EventArgs e)
        {
            ddlAssessment.DataSource = ds.GetAssessment();
        }

        /// <summary>
        /// Lists the picked assessment's sections and draws the radar: binding the list may keep
        /// the value it had, and then raises no change.
        /// </summary>
        private void ddlAssessment_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ddlAssessment.SelectedValue is int)
            {
                int assessmentId = (int)ddlAssessment.SelectedValue;
                ddlSection.DataSource = ds.GetParentData().Where(x => x.assessmentId == assessmentId).ToList();
                LoadRadar();
            }
        }

        private void ddlSection_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadRadar();
        }

        private void LoadRadar()
        {
            if (ddlAssessment.SelectedValue is int)
            {
                int assessmentId = (int)ddlAssessment.SelectedValue;
                Assessments assessment = ds.GetAssessmentById(assessmentId);
                RadarLineSeries radarSeries = new RadarLineSeries();
                // An assessment without sections picks none and draws no axes.
                if (ddlSection.SelectedValue is int)
                {
                    foreach (HospitalStandardsParameter standard in ds.GetChildAllData(assessmentId, (int)ddlSection.SelectedValue))
                    {
                        radarSeries.DataPoints.Add(new CategoricalDataPoint(Convert.ToDouble(standard.StandardPercentage), standard.Code));
                    }
                }
                rcvRadar.Title = "Category Wise Radar: " + ddlSection.Text + Environment.NewLine + assessment.DisplayName + " (" + assessment.StartDate + " - " + assessment.EndDate + ")";
                rcvRadar.Series.Clear();
                rcvRadar.Series.Add(radarSeries);
            }
        }
    }
}

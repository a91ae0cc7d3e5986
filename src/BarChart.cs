/*
 * Draws a bar chart for the assessment picked in the drop-down. Loading binds the list of
 * assessments, and each change of the picked value rebuilds the chart. The handler fetches the
 * assessment for the title and the per-section rows for the bars, adds one bar per section
 * labelled by its code and standard, then swaps in the new series.
 */
using System;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// Category wise score bar chart: one bar per section of the picked assessment, as high as the
    /// section's percentage.
    /// </summary>
    public partial class BarChart : Telerik.WinControls.UI.RadForm
    {
        DashboardService ds = new DashboardService();

        public BarChart()
        {
            InitializeComponent();
        }

        private void BarChart_Load(object sender, EventArgs e)
        {
            ddlAssessment.DataSource = ds.GetAssessment();
        }

        private void ddlAssessment_SelectedValueChanged(object sender, EventArgs e)
        {
            // A value that is not an int, such as no selection, leaves the chart as it was.
            if (ddlAssessment.SelectedValue is int)
            {
                int assessmentId = (int)ddlAssessment.SelectedValue;
                Assessments assessment = ds.GetAssessmentById(assessmentId);
                BarSeries barSeries = new BarSeries();
                foreach (HospitalStandardsParameter section in ds.GetAllDataForBarchart(assessmentId))
                {
                    barSeries.DataPoints.Add(new CategoricalDataPoint(Convert.ToDouble(section.StandardPercentage), section.Code + " " + section.Standards));
                }
                rcvBarChart.Title = "Category Wise Score Bar Chart" + Environment.NewLine + assessment.DisplayName + " (" + assessment.StartDate + " - " + assessment.EndDate + ")";
                // Clearing first keeps only the new series, so picking another assessment replaces
                // the bars instead of adding more beside them.
                rcvBarChart.Series.Clear();
                rcvBarChart.Series.Add(barSeries);
            }
        }
    }
}

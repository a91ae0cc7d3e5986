using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// Trend table and chart: every assessment's weighted section shares and their total, as a
    /// table and as one bar per assessment. The picked assessment names the report.
    /// </summary>
    public partial class OverAllSocreBar : Telerik.WinControls.UI.RadForm
    {
        DashboardService ds = new DashboardService();

        public OverAllSocreBar()
        {
            InitializeComponent();
            rgTrend.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Builds the table with a column per section code met in any assessment, in the order
        /// met, then the total; an assessment without a section leaves its cell empty.
        /// </summary>
        private void OverAllSocreBar_Load(object sender, EventArgs e)
        {
            List<Assessments> assessments = ds.GetAssessment();
            List<List<HospitalStandardsParameter>> sections = assessments.Select(x => ds.GetAllDataForBarchart(x.assessmentId)).ToList();
            DataTable trend = new DataTable();
            trend.Columns.Add("Assessment");
            foreach (string code in sections.SelectMany(x => x).Select(x => x.Code).Distinct())
            {
                trend.Columns.Add(code, typeof(decimal));
            }
            trend.Columns.Add("Total", typeof(decimal));
            BarSeries barSeries = new BarSeries();
            for (int i = 0; i < assessments.Count; i++)
            {
                DataRow row = trend.NewRow();
                row["Assessment"] = assessments[i].HospitalName;
                foreach (HospitalStandardsParameter section in sections[i])
                {
                    row[section.Code] = section.OverallPercentage;
                }
                decimal total = sections[i].Sum(x => x.OverallPercentage);
                row["Total"] = total;
                trend.Rows.Add(row);
                barSeries.DataPoints.Add(new CategoricalDataPoint(Convert.ToDouble(total), assessments[i].HospitalName));
            }
            rgTrend.DataSource = trend;
            rcvTrend.Series.Add(barSeries);
            ddlAssessment.DataSource = assessments;
        }

        private void ddlAssessment_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ddlAssessment.SelectedValue is int)
            {
                Assessments assessment = ds.GetAssessmentById((int)ddlAssessment.SelectedValue);
                lblTitle.Text = "Trend Table and Chart: " + assessment.DisplayName + " (" + assessment.StartDate + " - " + assessment.EndDate + ")";
            }
        }
    }
}

/*
 * Opens each report form on the rows that ReportData.Write stores, shows it, and checks what its
 * grid cells, drop-down items, chart points and titles show. It then changes a drop-down's
 * selected value and checks that the same controls follow the new choice. Every test runs inside a
 * WorkingDirectory scope and disposes the form through a using block. Four static helpers turn
 * controls into plain arrays that xUnit can compare: Find locates a control by name, and Column,
 * Items and Points flatten a grid column, a list's display texts and a chart's single series.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace LORREVEX.Tests
{
    /// <summary>
    /// Opens each report view on ReportData, as Main docks it, and reads what it shows.
    /// </summary>
    public class ReportViewTests
    {
        /// <summary>
        /// The date-range suffix the titles are expected to end with. It is built from ReportData's
        /// Start and End in the current culture's short date format, so it matches on any machine.
        /// </summary>
        private static readonly string Dates = "(" + ReportData.Start.ToShortDateString() + " - " + ReportData.End.ToShortDateString() + ")";

        /// <summary>
        /// Searches the whole control tree, nested containers included.
        /// </summary>
        private static T Find<T>(Form view, string name) where T : Control
        {
            // Single throws when the name matches no control or more than one, so a renamed or
            // duplicated control fails the test at this point.
            return (T)view.Controls.Find(name, true).Single();
        }

        private static object[] Column(RadGridView grid, string name)
        {
            // One cell value per grid row, in row order. An empty grid gives an empty array, which
            // Assert.Empty accepts.
            return grid.Rows.Select(x => x.Cells[name].Value).ToArray();
        }

        private static string[] Items(RadDropDownList list)
        {
            // Returns the captions the list displays, read through GetItemText, rather than the
            // bound objects, so the asserts compare visible text.
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }

        private static string[] Points(RadChartView chart)
        {
            // Each point is written as Category=Value from the chart's only series. Single throws
            // if the chart holds no series or more than one.
            return chart.Series.Single().DataPoints.Select(x => x.Category + "=" + x.Value).ToArray();
        }

        [Fact]
        public void SummaryReportShowsThePickedAssessmentsSectionBlocks()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (var view = new SummaryReport())
                {
                    // The asserts read the controls only after Show, which raises the form's Load.
                    view.Show();
                    RadGridView grid = Find<RadGridView>(view, "rgSummary");
                    Assert.Equal(new object[] { "SECTION: I", "1.1", "1.2", "I", "SECTION: II", "2.1", "2.2", "II" }, Column(grid, "Code"));
                    // Section header rows carry a null percentage, while standard rows and section
                    // total rows carry formatted text such as "60 %".
                    Assert.Equal(new object[] { null, "60 %", "45 %", "50 %", null, "40 %", "0 %", "33 %" }, Column(grid, "Percentage"));
                    Assert.Equal("Summary Report: City Hospital " + Dates, Find<Label>(view, "lblTitle").Text);

                    // An assessment with no parameters shows no rows.
                    Find<RadDropDownList>(view, "ddlAssessment").SelectedValue = 3;
                    Assert.Empty(grid.Rows);
                    Assert.Equal("Summary Report: Lake Clinic " + Dates, Find<Label>(view, "lblTitle").Text);
                }
            }
        }

        [Fact]
        public void ActionPlanShowsTheZeroScoresUnderAllOrThePickedParent()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (var view = new ActionPlan())
                {
                    view.Show();
                    RadDropDownList parents = Find<RadDropDownList>(view, "ddlParent");
                    RadGridView grid = Find<RadGridView>(view, "rgActionPlan");
                    Assert.Equal(new[] { "All", "Standard I", "Standard 1.1", "Standard II", "Standard 2.1" }, Items(parents));
                    // With "All" picked, the grid lists the zero-scored codes under every parent.
                    // Only the last of them carries the annex checklist text; the others carry an
                    // empty string, not null.
                    Assert.Equal(new object[] { "1.1.1", "1.1.3", "2.2" }, Column(grid, "Code"));
                    Assert.Equal(new object[] { "", "", "CheckList" }, Column(grid, "AnnexCheckList"));

                    // Assessment 2 scored no zero; "All" stays picked.
                    RadDropDownList assessments = Find<RadDropDownList>(view, "ddlAssessment");
                    assessments.SelectedValue = 2;
                    Assert.Empty(grid.Rows);

                    assessments.SelectedValue = 1;
                    // Picking the parent with value 11 keeps only the codes beneath it, so the
                    // section II code 2.2 drops out.
                    parents.SelectedValue = 11;
                    Assert.Equal(new object[] { "1.1.1", "1.1.3" }, Column(grid, "Code"));
                }
            }
        }

        [Fact]
        public void BarChartDrawsABarPerSection()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (var view = new BarChart())
                {
                    view.Show();
                    RadChartView chart = Find<RadChartView>(view, "rcvBarChart");
                    Assert.Equal(new[] { "I Display I=50", "II Display II=33" }, Points(chart));
                    // The chart title is two lines joined by Environment.NewLine: the report name,
                    // then the assessment and its date range.
                    Assert.Equal("Category Wise Score Bar Chart" + Environment.NewLine + "City Hospital " + Dates, chart.Title);

                    Find<RadDropDownList>(view, "ddlAssessment").SelectedValue = 3;
                    Assert.Empty(Points(chart));
                }
            }
        }

        [Fact]
        public void RadarChartDrawsTheStandardsOfThePickedSection()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (var view = new RadarChart())
                {
                    view.Show();
                    RadDropDownList sections = Find<RadDropDownList>(view, "ddlSection");
                    RadChartView chart = Find<RadChartView>(view, "rcvRadar");
                    Assert.Equal(new[] { "Standard I", "Standard II" }, Items(sections));
                    // The first section's standards, in the order the chart holds them, which puts
                    // 1.2 before 1.1.
                    Assert.Equal(new[] { "1.2=45", "1.1=60" }, Points(chart));
                    Assert.StartsWith("Category Wise Radar: Standard I", chart.Title);

                    // Selecting section value 2 replaces the points with that section's standards,
                    // including one scored 0.
                    sections.SelectedValue = 2;
                    Assert.Equal(new[] { "2.2=0", "2.1=40" }, Points(chart));

                    Find<RadDropDownList>(view, "ddlAssessment").SelectedValue = 3;
                    // For an assessment with no parameters, both the section list and the chart
                    // end up empty.
                    Assert.Empty(Items(sections));
                    Assert.Empty(Points(chart));
                }
            }
        }

        [Fact]
        public void OverAllSocreBarTabulatesAndDrawsEveryAssessmentsTotal()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (var view = new OverAllSocreBar())
                {
                    view.Show();
                    RadGridView grid = Find<RadGridView>(view, "rgTrend");
                    // Each label is name/start-end, and i % 2 * 6 shifts the dates of the second
                    // row only. For i = 0 the shift is 0 months, for i = 1 it is 6 months, and for
                    // i = 2 it is 0 months again.
                    string[] labels = new[] { "City Hospital/", "City Hospital/", "Lake Clinic/" }.Select((x, i) => x + ReportData.Start.AddMonths(i % 2 * 6).ToShortDateString() + "-" + ReportData.End.AddMonths(i % 2 * 6).ToShortDateString()).ToArray();
                    // Total is the sum of the section columns: 10 + 26.67 = 36.67.
                    Assert.Equal(new object[] { labels[0], 10m, 26.67m, 36.67m }, new[] { "Assessment", "I", "II", "Total" }.Select(x => grid.Rows[0].Cells[x].Value));
                    Assert.Equal(new object[] { labels[1], 16m, 80m, 96m }, new[] { "Assessment", "I", "II", "Total" }.Select(x => grid.Rows[1].Cells[x].Value));
                    // A row with no section scores holds DBNull in each section cell, yet its
                    // Total is 0m rather than DBNull.
                    Assert.Equal(new object[] { labels[2], DBNull.Value, DBNull.Value, 0m }, new[] { "Assessment", "I", "II", "Total" }.Select(x => grid.Rows[2].Cells[x].Value));
                    // The chart plots only each row's Total, against the same label as the grid
                    // row.
                    Assert.Equal(new[] { labels[0] + "=36.67", labels[1] + "=96", labels[2] + "=0" }, Points(Find<RadChartView>(view, "rcvTrend")));
                    Assert.Equal("Trend Table and Chart: City Hospital " + Dates, Find<Label>(view, "lblTitle").Text);
                }
            }
        }
    }
}

using System.Linq;
using LORREVEX.Model;
using LORREVEX.Services;
using Xunit;

namespace LORREVEX.Tests
{
    /// <summary>
    /// The rules of DashboardService that the report views show, on ReportData.
    /// </summary>
    public class DashboardServiceTests
    {
        [Fact]
        public void GetAllDataGivesEachSectionAHeaderItsStandardsAndAWeightedTotal()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                var rows = new DashboardService().GetAllData(1);

                // The header carries the section's label and no scores.
                HospitalStandardsParameter header = rows[0];
                Assert.Equal(new object[] { "SECTION: I", "Display I", null, null, null, 0m }, new object[] { header.Code, header.Standards, header.MaxScore, header.ObtainScore, header.Percentage, header.OverallPercentage });
                // Standards have their own whole percentage; level-2 items are left out.
                Assert.Equal(new[] { "1.1 Display 1.1 60", "1.2 Display 1.2 45" }, rows.Skip(1).Take(2).Select(x => x.Code + " " + x.Standards + " " + x.StandardPercentage));
                // The total has the children's combined percentage (15 of 30) and its weighted
                // share, 50 % of 20; section II's 2 of 6 at 80 gives 26.666..., rounded to 26.67.
                HospitalStandardsParameter total = rows[3];
                Assert.Equal(new object[] { "I", 30, 15, "50 %", 10m }, new object[] { total.Code, total.MaxScore, total.ObtainScore, total.Percentage, total.OverallPercentage });
                Assert.Equal(new object[] { "II", "33 %", 26.67m }, new object[] { rows[7].Code, rows[7].Percentage, rows[7].OverallPercentage });
                Assert.All(rows, x => Assert.Equal("Follow Up", x.AssessmentType));
                Assert.Empty(new DashboardService().GetAllData(3));
            }
        }

        [Fact]
        public void ActionPlanListsZeroScoresButNotUnderAnnexOrCheckListItems()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                var service = new DashboardService();

                // -1 lists every parent's zero scores; a missing score counts as zero, "None" shows
                // as empty, and an item without a score (2.1.1) is not listed.
                var all = service.ActionPlan(1, -1);
                Assert.Equal(new[] { "1.1.1  0", "1.1.3  0", "2.2 CheckList 0" }, all.Select(x => x.Code + " " + x.AnnexCheckList + " " + x.ObtainScore));
                // 1.2.1 and 2.2.1 scored zero but sit under an Annex and a CheckList item.
                Assert.Empty(service.ActionPlan(1, 12));
                Assert.Empty(service.ActionPlan(1, 22));
                Assert.Equal(new[] { "2.2" }, service.ActionPlan(1, 2).Select(x => x.Code));
            }
        }

        [Fact]
        public void GetChildAllDataGivesTheSectionsStandardsInDescendingIdOrder()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                var standards = new DashboardService().GetChildAllData(1, 1);

                Assert.Equal(new[] { 12, 11 }, standards.Select(x => x.StandardParameterSectionId));
                Assert.Equal(new[] { 45m, 60m }, standards.Select(x => x.StandardPercentage));
            }
        }
    }
}

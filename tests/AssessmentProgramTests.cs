using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AssessmentApi;
using LiteDB;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;
using Xunit;

namespace LORREVEX.Tests
{
    /// <summary>
    /// The assessment program's jobs after sign-in: Main's pull, Assessment's upload and
    /// FillAssessment's scoring, each through the form's own handlers.
    /// </summary>
    public class AssessmentProgramTests
    {
        public AssessmentProgramTests()
        {
            // These are static, so a sign-in or user id left by one test would carry into the next
            // without this reset.
            Information.AccessToken = null;
            Information.UserId = 0;
            Information.UserName = null;
        }

        private static object Invoke(object form, string handler, params object[] args)
        {
            // Reaches non-public instance handlers. An exception thrown inside the handler arrives
            // wrapped in TargetInvocationException.
            return form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static HospitalStandardsParameter Parameter(int assessmentId, int id)
        {
            using (var db = new LiteDatabase("LORREVEXHospital.db"))
            {
                // Opens the database file afresh, so the test sees only what the form wrote to
                // disk.
                return db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter").FindOne(x => x.assessmentId == assessmentId && x.standardParameterId == id);
            }
        }

        [Fact]
        public void MainPullReplacesTheLocalCollectionsWithTheSignedInUsersRowsAndAFailedPullKeepsThem()
        {
            using (new WorkingDirectory())
            using (Main main = new Main())
            {
                ReportData.Write();
                Func<string> local = () =>
                {
                    using (var db = new LiteDatabase("LORREVEXHospital.db"))
                    {
                        return string.Join(", ", db.GetCollection<Assessments>("Assessments").FindAll().Select(x => x.assessmentId + " " + x.HospitalName).OrderBy(x => x))
                            + " / " + string.Join(", ", db.GetCollection<AssessmentsDetails>("AssessmentsDetails").FindAll().Select(x => x.assessmentId + " " + x.FullName).OrderBy(x => x))
                            + " / " + db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter").Count();
                    }
                };
                // The server is hosted at the configured API address with "/api" replaced, so
                // ".../api" becomes ".../".
                using (new AssessmentApiServer(ConfigurationManager.AppSettings["WebApiUri"].Replace("/api", "/")))
                {
                    Assert.True(new UserService().ValidateUser("asha", "asha@123").IsSuccess);
                    Invoke(main, "backgroundWorker1_DoWork", main, new DoWorkEventArgs(null));
                }
                // Her two assessments, their assessors and their 52 parameters, and nothing of before.
                string pulled = "1 City General Hospital, 2 St. Mary Hospital / 1 Asha Menon, 1 Ravi Kumar, 2 Asha Menon / 52";
                Assert.Equal(pulled, local());

                // The server is gone, the token is not: the request fails and nothing is replaced.
                Assert.Throws<TargetInvocationException>(() => Invoke(main, "backgroundWorker1_DoWork", main, new DoWorkEventArgs(null)));
                Assert.Equal(pulled, local());

                // Sync Data confirmed again while a pull waits on a server that does not answer
                // leaves that pull running.
                TcpListener silent = new TcpListener(IPAddress.Loopback, new Uri(ConfigurationManager.AppSettings["WebApiUri"]).Port);
                silent.Start();
                using (var messages = new StoreForms.Messages(DialogResult.Yes))
                {
                    Invoke(main, "BtnSync_Click", null, EventArgs.Empty);
                    Invoke(main, "BtnSync_Click", null, EventArgs.Empty);
                    // Stopping the listener lets the blocked request fail, so the worker can
                    // finish.
                    silent.Stop();
                    BackgroundWorker worker = Field<BackgroundWorker>(main, "backgroundWorker1");
                    // DoEvents pumps the message loop, so the worker's completion and the prompts
                    // run on this thread. The loop waits for the third message as well as for the
                    // worker to go idle.
                    while (worker.IsBusy || messages.Count < 3)
                    {
                        Application.DoEvents();
                    }
                }
                Assert.Equal(pulled, local());
            }
        }

        [Fact]
        public void AssessmentUploadSetsTheTablesScoresAndNullOrDashClearsOne()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (Assessment assessment = new Assessment(null))
                {
                    // The table as the Upload command builds it from a file.
                    DataTable dt = new DataTable();
                    // Columns come from the form itself, so the table has exactly the headers the
                    // upload reads.
                    foreach (string head in assessment.GetheadValue())
                    {
                        dt.Columns.Add(head);
                    }
                    // One numeric score, one literal "null" and one "-". Both of the last two must
                    // clear the stored score.
                    foreach (var score in new[] { new[] { "111", "2" }, new[] { "112", "null" }, new[] { "121", "-" } })
                    {
                        DataRow row = dt.NewRow();
                        row["StandardParameterId"] = score[0];
                        row["StandardParameterSectionId"] = score[0];
                        row["AssessmentId"] = "1";
                        row["HasScore"] = "True";
                        row["ObtainScore"] = score[1];
                        row["UserId"] = "7";
                        dt.Rows.Add(row);
                    }

                    // The table travels as the worker argument.
                    Invoke(assessment, "backgroundWorker1_DoWork", assessment, new DoWorkEventArgs(dt));
                }

                // CreatedBy takes the row's UserId column, 7, not the signed-in user.
                Assert.Equal(new object[] { 2, 7 }, new object[] { Parameter(1, 111).ObtainScore, Parameter(1, 111).CreatedBy });
                Assert.Null(Parameter(1, 112).ObtainScore);
                Assert.Null(Parameter(1, 121).ObtainScore);
                // Rows the file does not name keep their score.
                Assert.Equal(6, Parameter(1, 11).ObtainScore);
                Assert.Equal(8, Parameter(2, 11).ObtainScore);
            }
        }

        [Fact]
        public void FillAssessmentScoreClickCyclesTheScoreAndRecomputesTheParent()
        {
            using (new WorkingDirectory())
            {
                ReportData.Write();
                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    // 1.1.1 may score up to 2.
                    var parameters = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                    HospitalStandardsParameter leaf = parameters.FindOne(x => x.assessmentId == 1 && x.standardParameterId == 111);
                    leaf.MaxScore = 2;
                    parameters.Update(leaf);
                    // 2.2 has no maximum score.
                    HospitalStandardsParameter unscored = parameters.FindOne(x => x.assessmentId == 1 && x.standardParameterId == 22);
                    unscored.MaxScore = null;
                    parameters.Update(unscored);
                    // 1.1.3 is a group holding the group 1.1.3.1 of one item.
                    HospitalStandardsParameter group = parameters.FindOne(x => x.assessmentId == 1 && x.standardParameterId == 113);
                    group.IsGroup = true;
                    parameters.Update(group);
                    parameters.Insert(new HospitalStandardsParameter { assessmentId = 1, standardParameterId = 1131, ParentStandardParameterSectionId = 113, Level = 3, IsGroup = true, HasScore = true, AnnexCheckList = "None" });
                    parameters.Insert(new HospitalStandardsParameter { assessmentId = 1, standardParameterId = 11311, ParentStandardParameterSectionId = 1131, Level = 4, HasScore = true, MaxScore = 1, ObtainScore = 0, AnnexCheckList = "None" });
                }
                // The form records this id as CreatedBy on every score it saves.
                Information.UserId = 5;
                using (FillAssessment view = new FillAssessment(1))
                {
                    view.Show();
                    RadGridView grid = (RadGridView)view.Controls.Find("rgParameter", true).Single();
                    Func<int, GridViewRowInfo> row = id => grid.Rows.Single(x => (int)x.Cells["standardParameterId"].Value == id);
                    Action<int> open = id =>
                    {
                        grid.CurrentRow = row(id);
                        Invoke(view, "rgParameter_DoubleClick", grid, EventArgs.Empty);
                    };
                    Func<int, string> score = id =>
                    {
                        grid.CurrentRow = row(id);
                        // Clicking the ObtainScore cell saves on the background worker, so the
                        // wait below is needed before the cells are read.
                        Invoke(view, "rgParameter_CellClick", grid, new GridViewCellEventArgs(grid.CurrentRow, grid.MasterTemplate.Columns["ObtainScore"]));
                        BackgroundWorker worker = Field<BackgroundWorker>(view, "backgroundWorker1");
                        while (worker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        // A null score joins as an empty string, which gives the trailing space
                        // when group 1.1.3 has no score.
                        return string.Join(" ", grid.Rows.Select(x => x.Cells["ObtainScore"].Value));
                    };
                    Assert.Equal(new object[] { 11, 12, 21, 22 }, grid.Rows.Select(x => x.Cells["standardParameterId"].Value));

                    // 1.1 ("None") is the sum of its items; 1.1.1 goes 0, 1, 2 and back to 0.
                    open(11);
                    Assert.Equal(new object[] { 11, 111, 112, 113 }, grid.Rows.Select(x => x.Cells["standardParameterId"].Value));
                    // Worked example: 1.1.1 goes from 0 to 1, and 1.1 becomes 1.1.1 + 1.1.2 = 1 +
                    // 1 = 2. The unscored 1.1.3 adds nothing.
                    Assert.Equal("2 1 1 ", score(111));
                    Assert.Equal("3 2 1 ", score(111));
                    // With MaxScore 2, the next click after 2 wraps back to 0.
                    Assert.Equal("1 0 1 ", score(111));
                    Assert.Equal(111, grid.CurrentRow.Cells["standardParameterId"].Value);
                    Assert.Equal(5, Parameter(1, 111).CreatedBy);

                    // 1.2 (an Annex) is banded from the share of its items scored: 1 of 1 gives 3.
                    Invoke(view, "btnback_Click", null, EventArgs.Empty);
                    open(12);
                    // 1.2 has a single item, 1.2.1. Scoring it makes 1 of 1 scored, which bands
                    // the parent to 3.
                    Assert.Equal("3 1", score(121));
                    Assert.Equal("0 0", score(121));

                    // An item two groups down: each group up to 1.1 takes the new total.
                    Invoke(view, "btnback_Click", null, EventArgs.Empty);
                    open(11);
                    open(113);
                    open(1131);
                    Assert.Equal("1 1", score(11311));
                    Assert.Equal(new int?[] { 1, 2 }, new[] { Parameter(1, 113).ObtainScore, Parameter(1, 11).ObtainScore });
                }
            }
        }
    }
}

/*
 * The main window switches between views and pulls server data into a local store. Each view
 * handler hides the active window in radDock2, builds a new borderless form and docks it as a tool
 * window. Sync Data asks for confirmation, then a BackgroundWorker fetches three lists from the
 * web API and replaces the matching LiteDB collections; on success Main_Load reopens the
 * Assessment view. The Exit handlers call Application.Exit and then start an STA thread that
 * clears the user in Information and runs a LogIn form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LiteDB;
using Newtonsoft.Json;
using RestSharp;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Label = System.Windows.Forms.Label;

namespace LORREVEX
{
    public partial class Main : RadForm
    {
        /// <summary>
        /// Holds the latest Assessment view. rdAssess_Click, button1_Click and Main_Load each
        /// replace it with a new instance, and nothing else here reads it.
        /// </summary>
        Assessment assessment;
        /// <summary>
        /// Sends each RestRequest built in backgroundWorker1_DoWork. The requests set only a
        /// relative Resource path and a userId parameter, so the rest of each call is up to
        /// GetResponse.
        /// </summary>
        LORREVEX.Services.WebApiService ws = new Services.WebApiService();
        /// <summary>
        /// Supplies the configuration passed to each DeserializeObject call in the pull.
        /// </summary>
        LORREVEX.Services.JsonUtility ju = new Services.JsonUtility();
        public Main()
        {
            // Builds the controls and wires Load, so Main_Load can use radDock2 only after this
            // call.
            InitializeComponent();
        }
        /// <summary>
        /// This is the view-switch pattern the report handlers repeat. Radddock2 is passed in so
        /// the Assessment form has the dock.
        /// </summary>
        private void rdAssess_Click(object sender, EventArgs e)
        {
            // On the first switch nothing may be docked yet, so ActiveWindow is null and the hide
            // is skipped.
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            assessment = new Assessment(radDock2);
            assessment.Text = "Assessment";
            assessment.Dock = DockStyle.Fill;
            assessment.FormBorderStyle = FormBorderStyle.None;
            // Hiding the main document container lets the docked tool window fill radDock2 instead
            // of sharing it with an empty document area.
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(assessment, DockPosition.Left, DockType.ToolWindow);
            assessment.Show();

        }
        /// <summary>
        /// Uses the same pattern with a SyncData form titled "Pull Data".
        /// </summary>
        private void rdSync_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            // Opening the pull view leaves the assessment field pointing at the last Assessment view.
            SyncData syncData = new SyncData();
            syncData.Text = "Pull Data";
            syncData.Dock = DockStyle.Fill;
            syncData.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(syncData, DockPosition.Left, DockType.ToolWindow);
            syncData.Show();

        }
        /// <summary>
        /// Its title differs from SummaryRpt_Click's " Summary ", which opens the same
        /// SummaryReport form.
        /// </summary>
        private void rptSumary_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            SummaryReport summaryReport = new SummaryReport();
            summaryReport.Text = " Summary Report";
            summaryReport.Dock = DockStyle.Fill;
            summaryReport.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(summaryReport, DockPosition.Left, DockType.ToolWindow);
            summaryReport.Show();
        }
        /// <summary>
        /// Opens the ActionPlan form that actionPlanRpt_Click also opens, but under a different
        /// title.
        /// </summary>
        private void rptActionPlan_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            ActionPlan actionPlan = new ActionPlan();
            actionPlan.Text = " Action Plan Report";
            actionPlan.Dock = DockStyle.Fill;
            actionPlan.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(actionPlan, DockPosition.Left, DockType.ToolWindow);
            actionPlan.Show();
        }
        /// <summary>
        /// This opens the same BarChart form as categoryWiseBarchartRpt_Click, and only the window
        /// title differs.
        /// </summary>
        private void rptbarChart_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            BarChart barChart = new BarChart();
            barChart.Text = "Bar Chart";
            barChart.Dock = DockStyle.Fill;
            barChart.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(barChart, DockPosition.Left, DockType.ToolWindow);
            barChart.Show();
        }
        /// <summary>
        /// The toolbar button labelled "Individual Bar Chart" opens this same RadarChart form.
        /// </summary>
        private void rptRadar_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            RadarChart radarChart= new RadarChart();
            radarChart.Text = "Radar Chart";
            radarChart.Dock = DockStyle.Fill;
            radarChart.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(radarChart, DockPosition.Left, DockType.ToolWindow);
            radarChart.Show();
        }
        /// <summary>
        /// trendChartRpt_Click also opens this OverAllSocreBar form, under the title " LORREVEX
        /// Trend Table".
        /// </summary>
        private void rptOverall_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            OverAllSocreBar overAllSocre = new OverAllSocreBar();
            overAllSocre.Text = " Over All Chart";
            overAllSocre.Dock = DockStyle.Fill;
            overAllSocre.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(overAllSocre, DockPosition.Left, DockType.ToolWindow);
            overAllSocre.Show();
        }
        /// <summary>
        /// Application.Exit runs first. The LogIn form then gets its own message loop on a new
        /// thread, separate from the loop this form runs in. button2_Click repeats these steps.
        /// </summary>
        private void rdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
            System.Threading.Thread newWindowThread = new System.Threading.Thread(LORREVEX.Main.ThreadProc);
            // WinForms controls need a single-threaded apartment, and a new thread does not get
            // one unless it is set before Start.
            newWindowThread.SetApartmentState(System.Threading.ApartmentState.STA);
            newWindowThread.Start();
            this.Close();
        }
        /// <summary>
        /// The apartment this method runs in comes from SetApartmentState in the callers, because
        /// ThreadProc runs as a thread start, not as the program entry point.
        /// </summary>
        [STAThread]
        public static void ThreadProc()
        {
            try
            {
                // Clears the signed-in user held in the static Information class, so the next
                // session starts with no user. A pull would now send userId 0.
                Information.UserId = 0;
                Information.UserName = "";
                Application.Run(new LogIn());
            }
            catch
            {
                // If the first run throws, a second LogIn form runs on the same thread. An
                // exception from that one is not caught.
                Application.Run(new LogIn());
            }
        }

        /// <summary>
        /// Opens Assessment as the start view. The pull's completion handler also calls this
        /// directly, so a new Assessment view replaces the old one after the data changes.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            assessment = new Assessment(radDock2);
            assessment.Text = "Assessment";
            assessment.Dock = DockStyle.Fill;
            assessment.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(assessment, DockPosition.Left, DockType.ToolWindow);
            assessment.Show();

        }

        private void BtnSync_Click(object sender, EventArgs e)
        {
            // SetThemeName is static, so this theme stays in effect for later RadMessageBox calls
            // as well.
            Telerik.WinControls.RadMessageBox.SetThemeName("Desert");
            var message = Telerik.WinControls.RadMessageBox.Show(this, "Are you sure?", "Warning", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Info);
            // RadMessageBox returns a DialogResult, and its name is compared as text, so only a
            // Yes answer starts the pull. A second confirmed click during a pull leaves that pull
            // running, as RunWorkerAsync would throw while the worker is busy.
            if (message.ToString() == "Yes" && !this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
                // The bar starts after the worker is queued and is stopped only in
                // RunWorkerCompleted. Its AssociatedControl is btnSync.
                radWaitingBar1.StartWaiting();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and makes three GET requests in order: assessments,
        /// details, then parameters. After each one it replaces a collection. If the second request
        /// fails, the Assessments collection is already replaced, while the details and parameters
        /// collections keep the data from the previous pull. The using block disposes the database
        /// even when a step throws.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The relative file name resolves against the process's current directory.
                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    #region Master Data
                    var request = new RestRequest();
                    request.Method = Method.GET;
                    request.Resource = "/Hospital/GetHospitalById";
                    // Information.UserId is read here on the worker thread, at the moment the
                    // request is built.
                    request.AddParameter("userId", Information.UserId);


                    var hospitalMaster = JsonConvert.DeserializeObject<List<LORREVEX.Model.Assessments>>(ws.GetResponse(request).Content, ju.ConfigureJSon());
                    // A request that fails gives an empty body, which gives no list: the pull stops here.
                    if (hospitalMaster == null) throw new InvalidOperationException("No assessments were received.");
                    var objHospital = db.GetCollection<LORREVEX.Model.Assessments>("Assessments");
                    // DeleteAll runs before InsertBulk, so a successful reply with an empty list
                    // leaves the collection empty.
                    objHospital.DeleteAll();
                    objHospital.InsertBulk(hospitalMaster);
                    #endregion

                    #region Assessment Details Data
                    request = new RestRequest();
                    request.Method = Method.GET;
                    request.Resource = "/Hospital/AssessmentDetailsByUserId";
                    request.AddParameter("userId", Information.UserId);

                    // The same steps run for assessment details, with a null list also ending the
                    // pull.
                    var hospitalAssessment = JsonConvert.DeserializeObject<List<LORREVEX.Model.AssessmentsDetails>>(ws.GetResponse(request).Content, ju.ConfigureJSon());
                    if (hospitalAssessment == null) throw new InvalidOperationException("No assessment details were received.");
                    var objAssessment = db.GetCollection<LORREVEX.Model.AssessmentsDetails>("AssessmentsDetails");
                    objAssessment.DeleteAll();
                    objAssessment.InsertBulk(hospitalAssessment);
                    #endregion

                    #region Master Parameter Data
                    request = new RestRequest();
                    request.Method = Method.GET;
                    request.Resource = "/Hospital/GetHospitalStandardParameterUserId";
                    request.AddParameter("userId", Information.UserId);

                    // The parameter list is fetched last, so it is changed only if both earlier
                    // steps succeeded.
                    var hospitalParameter = JsonConvert.DeserializeObject<List<LORREVEX.Model.HospitalStandardsParameter>>(ws.GetResponse(request).Content, ju.ConfigureJSon());
                    if (hospitalParameter == null) throw new InvalidOperationException("No standard parameters were received.");
                    var objParameter = db.GetCollection<LORREVEX.Model.HospitalStandardsParameter>("HospitalStandardsParameter");
                    objParameter.DeleteAll();
                    objParameter.InsertBulk(hospitalParameter);
                    #endregion
                }
            }

            catch (Exception)
            {

                // The rethrow lets BackgroundWorker catch the exception and pass it to
                // RunWorkerCompleted as e.Error. Without it the failure would not reach e.Error.
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread because RunWorkerAsync was called from it. Any error shows the
        /// internet-connection message, whether it came from a failed request, a null list or a
        /// database failure.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Internet connection is required to pull the data." + "Please check your internet connection.", "LORREVEX", MessageBoxButtons.OK, MessageBoxIcon.Error);
                radWaitingBar1.ResetWaiting();
                radWaitingBar1.StopWaiting();
            }
            else
            {
                MessageBox.Show("Data Pull Successful.");
                radWaitingBar1.ResetWaiting();
                radWaitingBar1.StopWaiting();
                // Main_Load ignores both of the arguments passed here.
                Main_Load(sender, e);
            }
        }


        /// <summary>
        /// Wired to WaitingStarted, and it does nothing.
        /// </summary>
        private void radWaitingBar1_WaitingStarted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats rdAssess_Click for the toolbar's Assessment button.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            assessment = new Assessment(radDock2);
            assessment.Text = "Assessment";
            assessment.Dock = DockStyle.Fill;
            assessment.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(assessment, DockPosition.Left, DockType.ToolWindow);
            assessment.Show();
        }

        /// <summary>
        /// Repeats rdExit_Click for the toolbar's Exit button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Application.Exit();
            System.Threading.Thread newWindowThread = new System.Threading.Thread(LORREVEX.Main.ThreadProc);
            newWindowThread.SetApartmentState(System.Threading.ApartmentState.STA);
            newWindowThread.Start();
            this.Close();
        }

        /// <summary>
        /// Opens the SummaryReport form titled " Summary ".
        /// </summary>
        private void SummaryRpt_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            SummaryReport summaryReport = new SummaryReport();
            summaryReport.Text = " Summary ";
            summaryReport.Dock = DockStyle.Fill;
            summaryReport.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(summaryReport, DockPosition.Left, DockType.ToolWindow);
            summaryReport.Show();
        }

        /// <summary>
        /// Opens the ActionPlan form titled " Action Plan".
        /// </summary>
        private void actionPlanRpt_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            ActionPlan actionPlan = new ActionPlan();
            actionPlan.Text = " Action Plan";
            actionPlan.Dock = DockStyle.Fill;
            actionPlan.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(actionPlan, DockPosition.Left, DockType.ToolWindow);
            actionPlan.Show();
        }

        /// <summary>
        /// Opens the BarChart form titled "Section Wise Bar Chart".
        /// </summary>
        private void categoryWiseBarchartRpt_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            BarChart barChart = new BarChart();
            barChart.Text = "Section Wise Bar Chart";
            barChart.Dock = DockStyle.Fill;
            barChart.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(barChart, DockPosition.Left, DockType.ToolWindow);
            barChart.Show();
        }

        /// <summary>
        /// Does nothing; the five report items under this menu entry have their own handlers.
        /// </summary>
        private void rptReports_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a RadarChart form, although its window title reads "Individual Bar Chart".
        /// </summary>
        private void radarChartRpt_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            RadarChart radarChart = new RadarChart();
            radarChart.Text = "Individual Bar Chart";
            radarChart.Dock = DockStyle.Fill;
            radarChart.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(radarChart, DockPosition.Left, DockType.ToolWindow);
            radarChart.Show();
        }

        /// <summary>
        /// Opens OverAllSocreBar, the same form rptOverall_Click opens.
        /// </summary>
        private void trendChartRpt_Click(object sender, EventArgs e)
        {
            if (radDock2.ActiveWindow != null)
            {
                radDock2.ActiveWindow.Hide();
            }
            OverAllSocreBar overAllSocre = new OverAllSocreBar();
            overAllSocre.Text = " LORREVEX Trend Table";
            overAllSocre.Dock = DockStyle.Fill;
            overAllSocre.FormBorderStyle = FormBorderStyle.None;
            radDock2.MainDocumentContainerVisible = false;
            radDock2.DockControl(overAllSocre, DockPosition.Left, DockType.ToolWindow);
            overAllSocre.Show();
        }
    }
}

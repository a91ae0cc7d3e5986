/*
 * Lists the locally stored assessments in a two-level grid, each hospital row expanding to its
 * assessor rows, and lets the user open, import scores into, or publish an assessment. The Load
 * event calls LoadGrid, which reads both levels from the LiteDB file "LORREVEXHospital.db" and
 * links them on assessmentId through a grid relation. Double-clicking a top-level row docks a
 * FillAssessment form into the RadDock given to the constructor. The Upload button parses a CSV on
 * the UI thread into a DataTable, and the background worker then merges its scores into the stored
 * HospitalStandardsParameter records; the completion handler reports the result and stops the
 * waiting bar. The Published button posts the stored scores through WebApiService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LORREVEX.commonservice;
using LORREVEX.Model;
using LORREVEX.Services;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;
using RestSharp;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace LORREVEX
{
    public partial class Assessment : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Dock host from the caller; the double-click handler hides its active window and docks
        /// new assessment forms into it, so it must not be null.
        /// </summary>
        RadDock radDock2;
        WebApiService ws;
        JsonUtility ju;

        public Assessment(RadDock radDock)
        {
            ws = new WebApiService();
            ju = new JsonUtility();

            InitializeComponent();
            radDock2 = radDock;
        }
        /// <summary>
        /// Runs once, from Assessment_Load; each call adds another child template, relation and
        /// CellFormatting handler to the grid.
        /// </summary>
        public void LoadGrid()
        {
            kgAssessmentList.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            // Holds every detail row from CreateChildTemplate1; the relation below makes the grid
            // show under each parent only the rows with the same assessmentId.
            GridViewTemplate childTemplate = new GridViewTemplate()
            {
                AllowEditRow = false,
                DataSource = CreateChildTemplate1(),
                AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill
            };
            this.kgAssessmentList.MasterTemplate.Templates.Add(childTemplate);
            GridViewRelation relation = new GridViewRelation(this.kgAssessmentList.MasterTemplate)
            {
                ChildTemplate = childTemplate,
                RelationName = "AssessmentDetails"
            };
            // Both sides are matched by the column name assessmentId, which is also the property
            // name in the master query's anonymous type, so these names must stay in step.
            relation.ParentColumnNames.Add("assessmentId");
            relation.ChildColumnNames.Add("assessmentId");
            this.kgAssessmentList.Relations.Add(relation);

            // The database is opened by a relative file name, so it is resolved against the
            // process's current directory.
            using (var db = new LiteDB.LiteDatabase("LORREVEXHospital.db"))
            {
                var assessments = db.GetCollection<Assessments>("Assessments");
                // Dates become short-date strings here, so the double-click handler reads them
                // back as strings. Command1 and Command2 are the field names of the designer's
                // command columns and supply their button text, such as "Choose file".
                kgAssessmentList.DataSource = (from x in assessments.FindAll() select new { assessmentId = x.assessmentId, HospitalName = x.HospitalName, AssignmentStartDate = x.AssignmentStartDate.ToShortDateString(), AssignmentEndDate = x.AssignmentEndDate.ToShortDateString(), Command1 = "Choose file", Command2 = "Published" }).ToList();
                kgAssessmentList.CellFormatting += new CellFormattingEventHandler(this.kgAssessmentList_CellFormatting);
                // ExplorerBar mode gives each detail cell the page-view elements that
                // kgAssessmentList_CellFormatting collapses.
                kgAssessmentList.TableElement.PageViewMode = PageViewMode.ExplorerBar;

            }


        }
        /// <summary>
        /// Loads all detail rows of all assessments and copies four fields into new objects, so the
        /// list stays usable after the database is closed on return.
        /// </summary>
        private List<AssessmentsDetails> CreateChildTemplate1()
        {
            using (var db = new LiteDB.LiteDatabase("LORREVEXHospital.db"))
            {
                var users = db.GetCollection<AssessmentsDetails>("AssessmentsDetails");
                var item = (from x in users.FindAll()
                            select new LORREVEX.Model.AssessmentsDetails()
                            {
                                assessmentId = x.assessmentId,
                                AssessmentDetailId = x.AssessmentDetailId,
                                UserId = x.UserId,
                                FullName = x.FullName
                            }).ToList();
                return item;
            }
        }
        /// <summary>
        /// Called for every cell, but only detail-view cells are changed. It collapses the tab
        /// label, expands each explorer bar item and squeezes it to 0×1 with a negative margin, so
        /// the child rows appear directly under the parent without a visible header.
        /// </summary>
        private void kgAssessmentList_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            GridDetailViewCellElement cellElement = e.CellElement as GridDetailViewCellElement;
            if (cellElement != null)
            {
                RadPageViewLabelElement tabs = cellElement.FindDescendant<RadPageViewLabelElement>();
                if (tabs != null)
                {
                    tabs.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }


                //Hide the Explorer bar
                IList<RadElement> items = cellElement.GetDescendants(d => d is RadPageViewExplorerBarItem, TreeTraversalMode.BreadthFirst);
                foreach (RadPageViewExplorerBarItem item in items)
                {
                    item.IsExpanded = true;
                    item.MaxSize = new Size(0, 1);
                    item.Margin = new Padding(-2);
                }
            }
        }
        private void Assessment_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void kgAssessmentList_DoubleClick(object sender, EventArgs e)
        {
            // Header and filter rows have a negative RowIndex and are ignored, and so are the
            // assessor rows of the child template, which hold no hospital or dates.
            if (kgAssessmentList.CurrentCell != null && kgAssessmentList.CurrentCell.RowIndex >= 0 && kgAssessmentList.SelectedRows[0].HierarchyLevel == 0)
            {
                // The id is read as int? and passed on unchanged, so a cell that does not hold an
                // int gives FillAssessment a null.
                int? Id = this.kgAssessmentList.SelectedRows[0].Cells["assessmentId"].Value as int?;
                string HospitalName = this.kgAssessmentList.SelectedRows[0].Cells["HospitalName"].Value as string;
                string Start = this.kgAssessmentList.SelectedRows[0].Cells["AssignmentStartDate"].Value as string;
                string End = this.kgAssessmentList.SelectedRows[0].Cells["AssignmentEndDate"].Value as string;
                // The current window is hidden so that the new assessment form takes its place.
                if (radDock2.ActiveWindow != null)
                    radDock2.ActiveWindow.Hide();

                var standard_fillAssessment = new LORREVEX.FillAssessment(Id);
                // The tab caption has the form "HospitalName=>Start-End", using the short-date
                // strings from the grid.
                standard_fillAssessment.Text = HospitalName + "=>" + Start + "-" + End;
                standard_fillAssessment.Dock = DockStyle.Fill;
                standard_fillAssessment.FormBorderStyle = FormBorderStyle.None;
                // With the document container hidden, the form docked as a tool window on the left
                // fills the dock.
                radDock2.MainDocumentContainerVisible = false;
                radDock2.DockControl(standard_fillAssessment, DockPosition.Left, DockType.ToolWindow);
                standard_fillAssessment.Show();
            }
        }
        /// <summary>
        /// Column names of the table built by Upload. DoWork converts that table with
        /// Helper.DataTableToListof and reads StandardParameterSectionId, AssessmentId,
        /// ObtainScore, UserId and HasScore from the result.
        /// </summary>
        public List<string> GetheadValue()
        {
            List<string> ls = new List<string>();
            ls.Add("StandardParameterId");
            ls.Add("StandardParameterSectionId");
            ls.Add("ParentStandardParameterSectionId");
            ls.Add("IsGroup");
            ls.Add("StandardId");
            ls.Add("Components");
            ls.Add("Standards");
            ls.Add("Standard1");
            ls.Add("Standard2");
            ls.Add("Code");
            ls.Add("Level");
            ls.Add("StandardVersionId");
            ls.Add("AssessmentId");
            ls.Add("HasScore");
            ls.Add("ObtainScore");
            ls.Add("AnnexCheckList");
            ls.Add("AnnexCheckListId");
            ls.Add("MaxScore");
            ls.Add("UserId");
            return ls;
        }

        /// <summary>
        /// "Upload" reads a CSV file of scores, whose first line names the columns, into a table
        /// with the columns of GetheadValue() and hands it to the worker. "Published" sends the
        /// stored scores of the row's assessment to the web service and shows its answer.
        /// </summary>
        private void kgAssessmentList_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            // Column names come from the designer: "Upload" and "Published".
            if (e.Column.Name == "Upload")
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "CSV files (*.csv)|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Cells whose column is missing from the CSV header stay DBNull in every row.
                    DataTable dt = new DataTable();
                    foreach (string head in GetheadValue())
                    {
                        dt.Columns.Add(head);
                    }
                    using (TextFieldParser parser = new TextFieldParser(openFileDialog.FileName))
                    {
                        parser.SetDelimiters(",");
                        parser.HasFieldsEnclosedInQuotes = true;
                        // Values are taken by header name, so the file's column order is free and
                        // its other columns are left out.
                        string[] header = parser.ReadFields();
                        while (!parser.EndOfData)
                        {
                            string[] fields = parser.ReadFields();
                            DataRow row = dt.NewRow();
                            // Bounding by both lengths keeps short or long lines from indexing out
                            // of range; extra fields are dropped and missing ones stay DBNull.
                            for (int i = 0; i < header.Length && i < fields.Length; i++)
                            {
                                if (dt.Columns.Contains(header[i]))
                                {
                                    row[header[i]] = fields[i];
                                }
                            }
                            dt.Rows.Add(row);
                        }
                    }
                    // The table is handed over whole, so the worker never touches controls.
                    // RunWorkerAsync throws if a previous upload is still running.
                    backgroundWorker1.RunWorkerAsync(dt);
                    radWaitingBar1.StartWaiting();
                }
            }
            else if (e.Column.Name == "Published")
            {
                // The id comes from the row whose button was clicked, not from the selection.
                int assessmentId = Convert.ToInt32(e.Row.Cells["assessmentId"].Value);
                string scores;
                using (var db = new LiteDB.LiteDatabase("LORREVEXHospital.db"))
                {
                    var parameters = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter").Find(x => x.assessmentId == assessmentId);
                    // Only these four fields per record are sent, as a JSON array.
                    scores = JsonConvert.SerializeObject(parameters.Select(x => new { x.assessmentId, x.standardParameterId, x.ObtainScore, x.CreatedBy }).ToList());
                }
                var request = new RestRequest();
                request.Method = Method.POST;
                request.Resource = "/Hospital/PublishAssessmentScore";
                // The serialized scores travel as the raw JSON request body.
                request.AddParameter("application/json", scores, ParameterType.RequestBody);
                // GetResponse sends nothing without the token of an online sign-in.
                var response = ws.GetResponse(request);
                if (response == null)
                {
                    MessageBox.Show("Sign in with an internet connection to publish the scores.", "LORREVEX", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A null result, as from an empty response body, shows the connection message
                    // instead of the service's ReturnMessage.
                    ResponseModel result = JsonConvert.DeserializeObject<ResponseModel>(response.Content, ju.ConfigureJSon());
                    MessageBox.Show(result == null ? "Internet connection is required to publish the scores. Please check your internet connection." : result.ReturnMessage, "LORREVEX", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. The rethrown exception reaches
        /// backgroundWorker1_RunWorkerCompleted as e.Error, so conversion and database failures are
        /// shown to the user.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DataTable dt = (DataTable)e.Argument;
                List<HospitalStandardsParameterModel> ls = new List<HospitalStandardsParameterModel>();
                ls = Helper.DataTableToListof<HospitalStandardsParameterModel>(dt);
                // "null" and "-" mark an unscored row. They become -1 here because ObtainScore is
                // an int, and the conversion below turns -1 back into null.
                var parameters = ls.Select(x => new HospitalStandardsParameter()
                {
                    standardParameterId = Convert.ToInt32(x.StandardParameterSectionId),
                    assessmentId = Convert.ToInt32(x.AssessmentId),
                    ObtainScore = (x.ObtainScore == "null" || x.ObtainScore == "-") ? -1 : Convert.ToInt32(x.ObtainScore),
                    CreatedBy = Convert.ToInt32(x.UserId),
                    HasScore = Convert.ToBoolean(x.HasScore)

                }).ToList();

                var finalCOnvert = parameters.Select(x => new { ObtainScore = x.ObtainScore == -1 ? null : x.ObtainScore, x.CreatedBy, x.assessmentId, x.standardParameterId }).ToList();
                // The stored records that get updated are those of the assessment named in the
                // first CSV row; an empty file gives the default 0.
                int rassessmentID = finalCOnvert.Select(x => x.assessmentId).FirstOrDefault();
                using (var db = new LiteDB.LiteDatabase("LORREVEXHospital.db"))
                {
                    var hospitalStandardsParameter = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                    List<HospitalStandardsParameter> hp = hospitalStandardsParameter.Find(x => x.assessmentId == rassessmentID).ToList();
                    // For each stored record, the first CSV row with the same standardParameterId
                    // supplies CreatedBy; records without a match keep their value.
                    hp.ForEach(l => l.CreatedBy = finalCOnvert.FirstOrDefault(x => x.standardParameterId == l.standardParameterId) == null ? l.CreatedBy : finalCOnvert.Where(x => x.standardParameterId == l.standardParameterId).Select(x => x.CreatedBy).FirstOrDefault());
                    // Same lookup for the score. For example, a stored record 12 with score 3 and
                    // a CSV row 12 holding "-" ends with a null score, because "-" became -1 and
                    // then null.
                    hp.ForEach(y => y.ObtainScore = finalCOnvert.FirstOrDefault(x => x.standardParameterId == y.standardParameterId) == null ? y.ObtainScore : finalCOnvert.Where(x => x.standardParameterId == y.standardParameterId).Select(x => x.ObtainScore).FirstOrDefault());
                    // Only records already stored are written back; CSV rows with no matching
                    // record are not inserted.
                    hospitalStandardsParameter.Update(hp);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it may show message boxes and drive the waiting bar. The bar
        /// is reset and stopped whether or not the upload failed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "LORREVEX", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("File Upload Succesfully.", "LORREVEX", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            radWaitingBar1.ResetWaiting();
            radWaitingBar1.StopWaiting();
        }
    }
}

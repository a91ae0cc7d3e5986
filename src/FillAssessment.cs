/*
 * Displays the assessment's standards records from the local LiteDB file as a grid that the user
 * drills into and scores. The first view lists the level-one records. Double-clicking a group
 * shows that group plus its children, and the back button climbs to the parent view. Clicking the
 * Obtain Score cell of a scorable leaf starts backgroundWorker1, which steps that leaf's score,
 * rebuilds the totals of its parent and of every group opened so far, and then reloads the view.
 * ParentList, parentIndex and sParameterId carry the navigation state that these handlers share.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using Microsoft.Win32;
using LiteDB;
using LORREVEX.Model;

#endregion

namespace LORREVEX
{
    public partial class FillAssessment : RadForm
    {
        #region Constructors

       
        /// <summary>
        /// Leaves aId null, so every query matches only records whose assessmentId is null.
        /// </summary>
        public FillAssessment()
        {
            InitializeComponent();
            // Fill mode stretches the grid's columns across its full width instead of using their
            // fixed widths alone.
            rgParameter.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        #endregion
        /// <summary>
        /// Ids of every group opened by double-click, in the order each was first opened, with no
        /// repeats; DoWork walks this list to recompute group totals.
        /// </summary>
        private List<int> ParentList = new List<int>();
        /// <summary>
        /// Maps a group id to the row index that group had in the view where it was double-clicked;
        /// only the first index for an id is kept, and the back button uses it to reselect that
        /// row.
        /// </summary>
        Dictionary<int, int> parentIndex = new Dictionary<int, int>();
        #region Global Variable
        /// <summary>
        /// id is the assessment whose records every query is filtered by.
        /// </summary>
        public FillAssessment(int? id)
        {
            InitializeComponent();
            rgParameter.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.aId = id;
        }
        int? aId = null;
        /// <summary>
        /// Id of the group whose view is shown, or null on the level-one view; the back button uses
        /// it to find the parent.
        /// </summary>
        int? sParameterId = null;
        /// <summary>
        /// Written only by the back button; the double-click handler declares a local of the same
        /// name instead.
        /// </summary>
        int level = 0;
        #endregion

        /// <summary>
        /// The grid is filled and the legend is built once here, with both the legend panel and the
        /// back button hidden until a group is opened.
        /// </summary>
        private void FillAssessment_Load(object sender, EventArgs e)
        {
            btnback.Visible = false;
            rgParameter.AutoGenerateColumns = false;
            LoadAssessment();
            LoadScore();
            radSore.Visible = false;
        }

        /// <summary>
        /// Binds the level-one records of assessment aId to the grid, each copied with
        /// StandardPercentage = ObtainScore / MaxScore * 100 rounded to an int; a MaxScore of 0 or
        /// null divides by 1. Example: ObtainScore 7, MaxScore 9 gives 77.78, shown as 78.
        /// </summary>
        private void LoadAssessment()
        {
            using (var db = new LiteDatabase("LORREVEXHospital.db"))
            {
                ILiteCollection<HospitalStandardsParameter> parameterData = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                ILiteCollection<SystemUser> systemusercol = db.GetCollection<SystemUser>("SystemUser");
                // Created empty and never filled in this method, so the lookup below finds no
                // match.
                List<HospitalStandardsParameter> noOfStandards = new List<HospitalStandardsParameter>();
                //Load Level 1 Data
                var levelOneParameters = parameterData.Find(x => x.assessmentId == aId && x.Level == 1).Select(x => new HospitalStandardsParameter()
                {
                    assessmentId = x.assessmentId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    standardParameterId = x.standardParameterId,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    IsGroup = x.IsGroup,
                    Level = x.Level,
                    Standard1 = x.Standard1,
                    Standard2 = x.Standard2,
                    StandardPercentage = Convert.ToInt32(System.Convert.ToDecimal(x.ObtainScore) / System.Convert.ToDecimal(x.MaxScore == 0 || x.MaxScore == null ? 1 : x.MaxScore) * 100),
                    MaxScore = x.MaxScore,
                    HasScore = x.HasScore,
                    AnnexCheckList = x.AnnexCheckList,
                    NoOfStandards = x.NoOfStandards,
                    Components = x.Components,
                    CreatedBy = x.CreatedBy,
                    UserName = x.UserName,
                    path = x.path
                }).ToList();
                foreach (var item in levelOneParameters)
                {
                    // Shows the creator's first and last name when a SystemUser with that id
                    // exists; otherwise the stored UserName stays.
                    SystemUser u = systemusercol.FindOne(x => x.UserId == item.CreatedBy);
                    if (u != null)
                    {
                        item.UserName = u.FirstName + " " + u.LastName;
                    }
                    // With no matching entry Remaining is 0; with one it takes that entry's
                    // ChildCount.
                    var chidList = noOfStandards.Where(x => x.ParentStandardParameterSectionId == item.standardParameterId).FirstOrDefault();
                    if (chidList == null)
                    {
                        item.Remaining = 0;
                    }
                    else
                    {
                        item.Remaining = chidList.ChildCount;
                    }
                }
                // Columns bind by FieldName, and the designer's sort descriptor orders the rows by
                // standardParameterId ascending.
                this.rgParameter.DataSource = levelOneParameters;
            }

        }

        /// <summary>
        /// Builds the legend that maps a percentage band to the score 0 to 3 used in DoWork: column
        /// 0 holds the band, column 1 the score, and row 0 the headers. Each call adds a new set of
        /// labels, and it is called only from Load.
        /// </summary>
        public void LoadScore()
        {
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "Total Percentage"
            }, 0, 0);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "Score"
            }, 1, 0);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "0% - 50%"
            }, 0, 1);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "0"
            }, 1, 1);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "50% - 70%"
            }, 0, 2);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "1"
            }, 1, 2);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "70% - 85%"
            }, 0, 3);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "2"
            }, 1, 3);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "85% - 100%"
            }, 0, 4);
            this.tableLayoutPanel1.Controls.Add(new Label()
            {
                Text = "3"
            }, 1, 4);
            // GetControlFromPosition returns the labels added above, so the colours must be set
            // after those Add calls; each band's two cells share one colour.
            this.tableLayoutPanel1.GetControlFromPosition(0, 1).BackColor = Color.White;
            this.tableLayoutPanel1.GetControlFromPosition(1, 1).BackColor = Color.White;
            this.tableLayoutPanel1.GetControlFromPosition(0, 2).BackColor = Color.Yellow;
            this.tableLayoutPanel1.GetControlFromPosition(1, 2).BackColor = Color.Yellow;
            this.tableLayoutPanel1.GetControlFromPosition(0, 3).BackColor = Color.LightBlue;
            this.tableLayoutPanel1.GetControlFromPosition(1, 3).BackColor = Color.LightBlue;
            this.tableLayoutPanel1.GetControlFromPosition(0, 4).BackColor = Color.LightGreen;
            this.tableLayoutPanel1.GetControlFromPosition(1, 4).BackColor = Color.LightGreen;
        }
        /// <summary>
        /// Climbs one level: looks up the shown group's own record, then shows either the level-one
        /// view or the view of that record's parent.
        /// </summary>
        private void btnback_Click(object sender, EventArgs e)
        {
            if (sParameterId != null)
            {
                //Fetch back btn parameterID

                HospitalStandardsParameter backParameterDatum = new HospitalStandardsParameter();


                using (var db = new LiteDatabase("LORREVEXHospital.db"))
                {
                    ILiteCollection<HospitalStandardsParameter> parameterData = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");

                    // FirstOrDefault yields null when no record matches this id and assessment.
                    backParameterDatum = parameterData.Find(x =>
                      x.assessmentId == aId &&
                      x.standardParameterId == sParameterId
                      ).FirstOrDefault();
                }



                //End fetch back btn parameterID

                var backCurRow = parentIndex.Where(x => x.Key == sParameterId).Select(x => x.Value).FirstOrDefault();

                // backCurRow is the row index saved when this group was opened, or 0 when the id
                // is missing from parentIndex. A level-one record has only the top view above it,
                // so that view is rebuilt and the column setup of Load is restored.
                if (backParameterDatum.Level == 1)
                {

                    LoadAssessment();
                    this.btnback.Visible = false;
                    rgParameter.MasterTemplate.Columns["NoOfStandards"].IsVisible = true;
                    rgParameter.MasterTemplate.Columns["Standard1"].IsVisible = false;
                }
                else
                {
                    // Shows the parent and its children, then makes the parent the current group
                    // so the next click climbs again.
                    LoadParameterChild(backParameterDatum.ParentStandardParameterSectionId, aId);
                    sParameterId = backParameterDatum.ParentStandardParameterSectionId;
                    level = backParameterDatum.Level;
                    this.btnback.Visible = true;
                    // Reselects the row the user double-clicked to open this group, since the
                    // parent's view is the one it was clicked in.
                    this.rgParameter.CurrentRow = this.rgParameter.Rows[backCurRow];
                    this.radSore.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the double-clicked row if it is a group; other rows only hide the NoOfStandards
        /// column.
        /// </summary>
        private void rgParameter_DoubleClick(object sender, EventArgs e)
        {
            if (rgParameter.CurrentCell != null && rgParameter.CurrentCell.RowIndex >= 0)
            {
                // Reads the row fields through the selected row; the as casts give null when a
                // cell is empty or of another type.
                int? standardParameterId = this.rgParameter.SelectedRows[0].Cells["standardParameterId"].Value as int?;
                int? assId = this.rgParameter.SelectedRows[0].Cells["assessmentId"].Value as int?;
                int? level = this.rgParameter.SelectedRows[0].Cells["Level"].Value as int?;
                string AnexCheckList = this.rgParameter.SelectedRows[0].Cells["AnnexCheckList"].Value as string;
                bool? isGroup = this.rgParameter.SelectedRows[0].Cells["IsGroup"].Value as bool?;
                if (isGroup == true)
                {
                    // Saves the row index only the first time this group is opened, so a later
                    // open from another position keeps the original index.
                    if (parentIndex.Where(x => x.Key == standardParameterId).Count() == 0)
                    {
                        int r = this.rgParameter.CurrentRow.Index;
                        parentIndex.Add(Convert.ToInt32(standardParameterId), r);
                    }

                    // sParameterId is set after the load so the back button can find this group's
                    // parent.
                    LoadParameterChild(standardParameterId, assId);
                    sParameterId = standardParameterId;
                    if (ParentList.Where(x => x == standardParameterId).Count() == 0)
                    {
                        ParentList.Add(Convert.ToInt32(standardParameterId));
                    }

                    // The score legend is shown only for groups with an annex checklist; the text
                    // is lower-cased and trimmed, so "None" and " none " both hide it.
                    if (AnexCheckList.ToLower().Trim() == "none")
                    {
                        this.radSore.Visible = false;
                    }
                    else
                    {
                        this.radSore.Visible = true;
                    }
                    this.btnback.Visible = true;


                }
                // Runs for group and leaf rows alike.
                rgParameter.MasterTemplate.Columns["NoOfStandards"].IsVisible = false;

            }
        }

        /// <summary>
        /// Rebinds the grid to one group: its own record plus every record whose parent is that
        /// group, both copied with the same percentage formula as LoadAssessment. Rows are then
        /// coloured from HasScore and AnnexCheckList.
        /// </summary>
        public void LoadParameterChild(int? standardParameterId, int? assId)
        {
            using (var db = new LiteDatabase("LORREVEXHospital.db"))
            {
                ILiteCollection<HospitalStandardsParameter> parameterData = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                ILiteCollection<SystemUser> systemusercol = db.GetCollection<SystemUser>("SystemUser");
                List<HospitalStandardsParameter> subParameterData = parameterData.Find(x => x.assessmentId == assId && x.standardParameterId == standardParameterId).Select(x => new HospitalStandardsParameter()
                {
                    assessmentId = x.assessmentId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    standardParameterId = x.standardParameterId,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    IsGroup = x.IsGroup,
                    Level = x.Level,
                    Standard1 = x.Standard1,
                    Standard2 = x.Standard2,
                    StandardPercentage = Convert.ToInt32(System.Convert.ToDecimal(x.ObtainScore) / System.Convert.ToDecimal(x.MaxScore == 0 || x.MaxScore == null ? 1 : x.MaxScore) * 100),
                    MaxScore = x.MaxScore,
                    HasScore = x.HasScore,
                    AnnexCheckList = x.AnnexCheckList,
                    NoOfStandards = x.NoOfStandards,
                    Components = x.Components,
                    CreatedBy = x.CreatedBy,
                    UserName = x.UserName
                }).ToList();
                // Direct children only; grandchildren appear once a child group is opened.
                List<HospitalStandardsParameter> childParameterData = parameterData.Find(x => x.assessmentId == assId && x.ParentStandardParameterSectionId == standardParameterId).Select(x => new HospitalStandardsParameter()
                {
                    assessmentId = x.assessmentId,
                    ParentStandardParameterSectionId = x.ParentStandardParameterSectionId,
                    standardParameterId = x.standardParameterId,
                    Standards = x.Standards,
                    ObtainScore = x.ObtainScore,
                    IsGroup = x.IsGroup,
                    Level = x.Level,
                    Standard1 = x.Standard1,
                    Standard2 = x.Standard2,
                    StandardPercentage = Convert.ToInt32(System.Convert.ToDecimal(x.ObtainScore) / System.Convert.ToDecimal(x.MaxScore == 0 || x.MaxScore == null ? 1 : x.MaxScore) * 100),
                    MaxScore = x.MaxScore,
                    HasScore = x.HasScore,
                    AnnexCheckList = x.AnnexCheckList,
                    NoOfStandards = x.NoOfStandards,
                    Components = x.Components,
                    CreatedBy = x.CreatedBy,
                    UserName = x.UserName
                }).ToList();


                // The Standard1 column visibility is decided by the group's own record alone, not
                // by its children.
                if ((from x in subParameterData where x.Standard1 != null select x).Count() > 0)
                {
                    rgParameter.MasterTemplate.Columns["Standard1"].IsVisible = true;
                }
                else
                {
                    rgParameter.MasterTemplate.Columns["Standard1"].IsVisible = false;
                }

                // Children are appended after the group record; the grid's sort by
                // standardParameterId still decides the order shown.
                subParameterData.AddRange(childParameterData);
                foreach (var item in subParameterData)
                {
                    SystemUser u = systemusercol.FindOne(x => x.UserId == item.CreatedBy);
                    if (u != null)
                    {
                        item.UserName = u.FirstName + " " + u.LastName;
                    }
                }
                // The anonymous type leaves out CreatedBy, Remaining and path, so columns bound to
                // those names stay empty in this view.
                this.rgParameter.DataSource = subParameterData.Select(x => new
                {
                    x.assessmentId,
                    x.ParentStandardParameterSectionId,
                    x.standardParameterId,
                    x.Standards,
                    x.ObtainScore,
                    x.IsGroup,
                    x.Level,
                    x.Standard1,
                    x.Standard2,
                    x.StandardPercentage,
                    x.MaxScore,
                    x.HasScore,
                    x.AnnexCheckList,
                    x.NoOfStandards,
                    x.Components,
                    x.UserName
                }).ToList();

                // The styles are set per cell after binding, so each rebind must repeat this loop.
                foreach (var item in rgParameter.Rows)
                {
                    var haScore = item.Cells["HasScore"].Value as bool?;
                    string backAnnexCheckList = item.Cells["AnnexCheckList"].Value as string;
                    // This test is case-sensitive and exact, unlike the one in the double-click
                    // handler; a null value counts as not "None" and turns the row green.
                    if (backAnnexCheckList != "None")
                    {
                        GridViewCellInfo obtainScore = item.Cells["ObtainScore"];
                        obtainScore.Style.CustomizeFill = true;
                        obtainScore.Style.DrawFill = true;
                        obtainScore.Style.BackColor = Color.LightGreen;

                        GridViewCellInfo component = item.Cells["Components"];
                        component.Style.CustomizeFill = true;
                        component.Style.DrawFill = true;
                        component.Style.BackColor = Color.LightGreen;

                        GridViewCellInfo standard = item.Cells["Standards"];
                        standard.Style.CustomizeFill = true;
                        standard.Style.DrawFill = true;
                        standard.Style.BackColor = Color.LightGreen;


                        GridViewCellInfo userName = item.Cells["UserName"];
                        userName.Style.CustomizeFill = true;
                        userName.Style.DrawFill = true;
                        userName.Style.BackColor = Color.LightGreen;


                        GridViewCellInfo maxScore = item.Cells["MaxScore"];
                        maxScore.Style.CustomizeFill = true;
                        maxScore.Style.DrawFill = true;
                        maxScore.Style.BackColor = Color.LightGreen;

                        GridViewCellInfo standardPercent = item.Cells["StandardPercentage"];
                        standardPercent.Style.CustomizeFill = true;
                        standardPercent.Style.DrawFill = true;
                        standardPercent.Style.BackColor = Color.LightGreen;
                    }
                    // Applied after the green fill, so a row that is both annexed and unscored
                    // ends up gray; a null HasScore gets neither colour.
                    if (haScore == false)
                    {
                        GridViewCellInfo obtainScore = item.Cells["ObtainScore"];
                        obtainScore.Style.CustomizeFill = true;
                        obtainScore.Style.DrawFill = true;
                        obtainScore.Style.BackColor = Color.LightGray;

                        GridViewCellInfo component = item.Cells["Components"];
                        component.Style.CustomizeFill = true;
                        component.Style.DrawFill = true;
                        component.Style.BackColor = Color.LightGray;

                        GridViewCellInfo standard = item.Cells["Standards"];
                        standard.Style.CustomizeFill = true;
                        standard.Style.DrawFill = true;
                        standard.Style.BackColor = Color.LightGray;


                        GridViewCellInfo userName = item.Cells["UserName"];
                        userName.Style.CustomizeFill = true;
                        userName.Style.DrawFill = true;
                        userName.Style.BackColor = Color.LightGray;


                        GridViewCellInfo maxScore = item.Cells["MaxScore"];
                        maxScore.Style.CustomizeFill = true;
                        maxScore.Style.DrawFill = true;
                        maxScore.Style.BackColor = Color.LightGray;

                        GridViewCellInfo standardPercent = item.Cells["StandardPercentage"];
                        standardPercent.Style.CustomizeFill = true;
                        standardPercent.Style.DrawFill = true;
                        standardPercent.Style.BackColor = Color.LightGray;

                    }
                }
            }
        }
        /// <summary>
        /// A click in the column whose header is "Obtain Score" asks for a score change on the
        /// selected row.
        /// </summary>
        private void rgParameter_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row != null)
            {

                if (e.Column != null && e.Column.HeaderText == "Obtain Score")

                {

                    bool? isGroup = this.rgParameter.SelectedRows[0].Cells["IsGroup"].Value as bool?;
                    bool? HasScore = this.rgParameter.SelectedRows[0].Cells["HasScore"].Value as bool?;

                    // Only scorable leaves are changed, and the IsBusy check ignores clicks made
                    // while a change is still being saved.
                    if (HasScore == true && isGroup == false && !this.backgroundWorker1.IsBusy)
                    {

                        this.backgroundWorker1.RunWorkerAsync();
                        this.radWaitingBar1.StartWaiting();

                    }

                }

            }
        }

        /// <summary>
        /// Steps the clicked leaf's score, writes it, then rebuilds the totals of its parent and of
        /// each opened group, all keyed to the clicked row's assessmentId.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                int? obtainScore = this.rgParameter.SelectedRows[0].Cells["ObtainScore"].Value as int?;
                int? MaxScore = this.rgParameter.SelectedRows[0].Cells["MaxScore"].Value as int?;
                int? standardParameterId = this.rgParameter.SelectedRows[0].Cells["standardParameterId"].Value as int?;

                int? backParentId = this.rgParameter.SelectedRows[0].Cells["ParentStandardParameterSectionId"].Value as int?;
                int? assessmentId = this.rgParameter.SelectedRows[0].Cells["assessmentId"].Value as int?;
                string AnexCheckList = this.rgParameter.SelectedRows[0].Cells["AnnexCheckList"].Value as string;
                bool? isGroup = this.rgParameter.SelectedRows[0].Cells["IsGroup"].Value as bool?;

                bool? HasScore = this.rgParameter.SelectedRows[0].Cells["HasScore"].Value as bool?;
                // The same test as in the click handler, repeated on the values read here.
                if (HasScore == true && isGroup == false)
                {
                    int result = 0;
                    // The score cycles 0, 1 and so on up to MaxScore and then back to 0. Example:
                    // MaxScore 2 gives 0 to 1 to 2 to 0; a score above MaxScore also drops to 0,
                    // and a null score becomes 1.
                    if (obtainScore == MaxScore)
                    {
                        result = 0;
                    }
                    else if (obtainScore > MaxScore)
                    {
                        result = 0;
                    }
                    else
                    {
                        result = Convert.ToInt32(obtainScore) + 1;
                    }
                    using (var db = new LiteDatabase("LORREVEXHospital.db"))
                    {
                        #region Update Obtain Score
                        ILiteCollection<HospitalStandardsParameter> obtainScoreData = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                        // The leaf's record is found by id and assessment, and CreatedBy is set to
                        // Information.UserId, so the grid then shows the last scorer's name.
                        var clickedParameter = obtainScoreData.FindOne(x => x.standardParameterId == standardParameterId && x.assessmentId == assessmentId);
                        clickedParameter.ObtainScore = result;
                        clickedParameter.CreatedBy = Information.UserId;
                        obtainScoreData.Update(clickedParameter);


                        ILiteCollection<HospitalStandardsParameter> countCollection = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                        // Siblings of the clicked leaf, itself included, whose score is above
                        // zero; used for the plain sum below.
                        var countList = countCollection.Find(x => x.assessmentId == assessmentId && x.ParentStandardParameterSectionId == backParentId && x.ObtainScore > 0).ToList();

                        var backParameter = obtainScoreData.FindOne(x => x.standardParameterId == backParentId && x.assessmentId == assessmentId);
                        // A parent with an annex checklist gets a banded score from 0 to 3; any
                        // other parent gets the sum of its children's scores.
                        if (backParameter.AnnexCheckList != "None")
                        {
                            var scoredChildren = countCollection.Find(x => x.ParentStandardParameterSectionId == backParentId && x.assessmentId == assessmentId && x.HasScore == true).ToList();
                            // The scorable siblings' score sum divided by their count, times 100;
                            // the clicked leaf itself matches, so the count is at least one.
                            // Example: scores 1, 1, 1 and 0 give 3 / 4 * 100 = 75.
                            decimal perccent = System.Convert.ToDecimal(scoredChildren.Sum(x => x.ObtainScore)) / System.Convert.ToDecimal(scoredChildren.Count) * System.Convert.ToDecimal(100);
                            double obt = 0;
                            // The bands match the legend built in LoadScore, so 75 falls in the 70
                            // to 84.99 band and gives 2. A value in no band, such as above 100,
                            // leaves obt at 0.
                            if (perccent >= System.Convert.ToDecimal(0d) && perccent <= System.Convert.ToDecimal(49.99))
                            {
                                obt = 0;
                            }
                            else if (perccent >= System.Convert.ToDecimal(50d) && perccent <= System.Convert.ToDecimal(69.99))
                            {
                                obt = 1;
                            }
                            else if (perccent >= System.Convert.ToDecimal(70d) && perccent <= System.Convert.ToDecimal(84.99))
                            {
                                obt = 2;
                            }
                            else if (perccent >= System.Convert.ToDecimal(85d) && perccent <= System.Convert.ToDecimal(100d))
                            {
                                obt = 3;
                            }

                            backParameter.ObtainScore = Convert.ToInt32(obt);

                        }
                        else
                        {
                            // Zero scores add nothing, so this equals the sum over all children.
                            backParameter.ObtainScore = Convert.ToInt32(countList.Sum(x => x.ObtainScore));
                        }
                        backParameter.CreatedBy = Information.UserId;
                        obtainScoreData.Update(backParameter);
                        #endregion
                    }
                    // A second database session runs after the first one has written the leaf and
                    // parent scores, so these sums read the new values.
                    using (var db = new LiteDatabase("LORREVEXHospital.db"))
                    {
                        // ParentList holds groups in the order they were first opened, and a group
                        // is opened only from its parent, so going through it backwards sums inner
                        // groups before the outer ones that take their totals.
                        foreach (var item in Enumerable.Reverse(ParentList))
                        {

                            ILiteCollection<HospitalStandardsParameter> backParameters = db.GetCollection<HospitalStandardsParameter>("HospitalStandardsParameter");
                            var countList = backParameters.Find(x => x.ParentStandardParameterSectionId == item && x.assessmentId == assessmentId).ToList();

                            var backParameter = backParameters.FindOne(x => x.standardParameterId == item && x.assessmentId == assessmentId);
                            // Groups with an annex checklist keep the banded score set above; only
                            // groups with "None" are replaced by the sum of their direct children.
                            if (backParameter.AnnexCheckList == "None")
                            {

                                backParameter.ObtainScore = Convert.ToInt32(countList.Sum(x => x.ObtainScore));

                                backParameter.CreatedBy = Information.UserId;
                                backParameters.Update(backParameter);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {

                // An exception raised here reaches RunWorkerCompleted as e.Error instead of ending
                // the program.
                throw;
            }

        }

        /// <summary>
        /// Runs after DoWork; it either reports the error or reloads the view so the new leaf and
        /// group scores show.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Handle an error on the UI thread...
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "LORREVEX", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The row index is saved before the rebind because LoadParameterChild replaces
                // every row.
                int r = this.rgParameter.CurrentRow.Index;
                int? backParentId = this.rgParameter.SelectedRows[0].Cells["ParentStandardParameterSectionId"].Value as int?;

                // The clicked leaf's parent is the group on display, so this rebuilds the same
                // view with the changed scores.
                LoadParameterChild(backParentId, aId);
                this.rgParameter.CurrentRow = this.rgParameter.Rows[r];

            }

            // Runs on both paths, so the waiting bar stops even when the save failed.
            this.radWaitingBar1.ResetWaiting();
            this.radWaitingBar1.StopWaiting();
        }

    }
}

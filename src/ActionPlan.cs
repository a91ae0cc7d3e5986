using System;
using System.Collections.Generic;
using System.Linq;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// Action plan report: the scored items of the picked assessment that scored zero, under one
    /// picked parent standard or under all of them.
    /// </summary>
    public partial class ActionPlan : Telerik.WinControls.UI.RadForm
    {
        DashboardService ds = new DashboardService();

        public ActionPlan()
        {
            InitializeComponent();
            rgActionPlan.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        private void ActionPlan_Load(object sender, EventArgs e)
        {
            ddlAssessment.DataSource = ds.GetAssessment();
        }

        /// <summary>
        /// Lists the picked assessment's parent standards after "All", whose -1 asks ActionPlan for
        /// the items under every parent, and fills the grid: binding the list may keep the value it
        /// had, and then raises no change.
        /// </summary>
        private void ddlAssessment_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ddlAssessment.SelectedValue is int)
            {
                int assessmentId = (int)ddlAssessment.SelectedValue;
                Assessments assessment = ds.GetAssessmentById(assessmentId);
                lblTitle.Text = "Action Plan: " + assessment.DisplayName + " (" + assessment.StartDate + " - " + assessment.EndDate + ")";
                List<HospitalStandardsParameter> parents = ds.GetAllParent().Where(x => x.assessmentId == assessmentId).ToList();
                parents.Insert(0, new HospitalStandardsParameter() { StandardParameterSectionId = -1, Standards = "All" });
                ddlParent.DataSource = parents;
                LoadActionPlan();
            }
        }

        private void ddlParent_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadActionPlan();
        }

        private void LoadActionPlan()
        {
            if (ddlAssessment.SelectedValue is int && ddlParent.SelectedValue is int)
            {
                rgActionPlan.DataSource = ds.ActionPlan((int)ddlAssessment.SelectedValue, (int)ddlParent.SelectedValue);
            }
        }
    }
}

using System;

namespace LORREVEX
{
    partial class Assessment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.kgAssessmentList = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsLineWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsLineWaitingBarIndicatorElement();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgAssessmentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgAssessmentList.MasterTemplate)).BeginInit();
            this.kgAssessmentList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.kgAssessmentList);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(983, 422);
            this.radPanel1.TabIndex = 0;
            // 
            // kgAssessmentList
            // 
            this.kgAssessmentList.Controls.Add(this.radWaitingBar1);
            this.kgAssessmentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgAssessmentList.Location = new System.Drawing.Point(0, 0);
            this.kgAssessmentList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "assessmentId";
            gridViewTextBoxColumn1.HeaderText = "AssessmentId";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "assessmentId";
            gridViewTextBoxColumn2.FieldName = "HospitalName";
            gridViewTextBoxColumn2.HeaderText = "Hospital Name";
            gridViewTextBoxColumn2.Name = "HospitalName";
            gridViewTextBoxColumn3.FieldName = "AssignmentStartDate";
            gridViewTextBoxColumn3.HeaderText = "Start Date";
            gridViewTextBoxColumn3.Name = "AssignmentStartDate";
            gridViewTextBoxColumn4.FieldName = "AssignmentEndDate";
            gridViewTextBoxColumn4.HeaderText = "End Date";
            gridViewTextBoxColumn4.Name = "AssignmentEndDate";
            gridViewCommandColumn1.FieldName = "Command1";
            gridViewCommandColumn1.HeaderText = "Upload";
            gridViewCommandColumn1.Name = "Upload";
            gridViewCommandColumn2.FieldName = "Command2";
            gridViewCommandColumn2.HeaderText = "Published";
            gridViewCommandColumn2.Name = "Published";
            this.kgAssessmentList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewCommandColumn1,
            gridViewCommandColumn2});
            this.kgAssessmentList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.kgAssessmentList.Name = "kgAssessmentList";
            this.kgAssessmentList.ReadOnly = true;
            this.kgAssessmentList.Size = new System.Drawing.Size(983, 422);
            this.kgAssessmentList.TabIndex = 0;
            this.kgAssessmentList.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.kgAssessmentList_CommandCellClick);
            this.kgAssessmentList.DoubleClick += new System.EventHandler(this.kgAssessmentList_DoubleClick);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.AssociatedControl = this.kgAssessmentList;
            this.radWaitingBar1.Location = new System.Drawing.Point(420, 146);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(130, 24);
            this.radWaitingBar1.TabIndex = 1;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.ThemeName = "Fluent";
            this.radWaitingBar1.WaitingIndicatorSize = new System.Drawing.Size(100, 14);
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsLineWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 80;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsLine;
            // 
            // dotsLineWaitingBarIndicatorElement1
            // 
            this.dotsLineWaitingBarIndicatorElement1.Name = "dotsLineWaitingBarIndicatorElement1";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Assessment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 422);
            this.Controls.Add(this.radPanel1);
            this.Name = "Assessment";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Assessment";
            this.Load += new System.EventHandler(this.Assessment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgAssessmentList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgAssessmentList)).EndInit();
            this.kgAssessmentList.ResumeLayout(false);
            this.kgAssessmentList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadGridView kgAssessmentList;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Telerik.WinControls.UI.DotsLineWaitingBarIndicatorElement dotsLineWaitingBarIndicatorElement1;
    }
}

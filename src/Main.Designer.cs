namespace LORREVEX
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radDock2 = new Telerik.WinControls.UI.Docking.RadDock();
            this.documentContainer2 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.trendChartRpt = new System.Windows.Forms.Button();
            this.radarChartRpt = new System.Windows.Forms.Button();
            this.categoryWiseBarchartRpt = new System.Windows.Forms.Button();
            this.actionPlanRpt = new System.Windows.Forms.Button();
            this.SummaryRpt = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.radPictureBox1 = new Telerik.WinControls.UI.RadPictureBox();
            this.btnSync = new Telerik.WinControls.UI.RadButton();
            this.rdAssessment = new Telerik.WinControls.UI.RadMenuItem();
            this.rdAssess = new Telerik.WinControls.UI.RadMenuItem();
            this.rptReports = new Telerik.WinControls.UI.RadMenuItem();
            this.rptSumary = new Telerik.WinControls.UI.RadMenuItem();
            this.rptActionPlan = new Telerik.WinControls.UI.RadMenuItem();
            this.rptbarChart = new Telerik.WinControls.UI.RadMenuItem();
            this.rptRadar = new Telerik.WinControls.UI.RadMenuItem();
            this.rptOverall = new Telerik.WinControls.UI.RadMenuItem();
            this.rdExit = new Telerik.WinControls.UI.RadMenuItem();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsLineWaitingBarIndicatorElement2 = new Telerik.WinControls.UI.DotsLineWaitingBarIndicatorElement();
            this.radDock1 = new Telerik.WinControls.UI.Docking.RadDock();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dotsLineWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsLineWaitingBarIndicatorElement();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDock2)).BeginInit();
            this.radDock2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            this.radMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDock1)).BeginInit();
            this.radDock1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radDock2);
            this.radPanel1.Controls.Add(this.radMenu1);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(1385, 609);
            this.radPanel1.TabIndex = 0;
            this.radPanel1.ThemeName = "Fluent";
            // 
            // radDock2
            // 
            this.radDock2.Controls.Add(this.documentContainer2);
            this.radDock2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDock2.IsCleanUpTarget = true;
            this.radDock2.Location = new System.Drawing.Point(0, 42);
            this.radDock2.MainDocumentContainer = this.documentContainer2;
            this.radDock2.Name = "radDock2";
            this.radDock2.Padding = new System.Windows.Forms.Padding(0);
            this.radDock2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radDock2.Size = new System.Drawing.Size(1385, 567);
            this.radDock2.SplitterWidth = 8;
            this.radDock2.TabIndex = 2;
            this.radDock2.TabStop = false;
            this.radDock2.ThemeName = "TelerikMetro";
            // 
            // documentContainer2
            // 
            this.documentContainer2.Name = "documentContainer2";
            this.documentContainer2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.documentContainer2.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer2.SplitterWidth = 8;
            this.documentContainer2.ThemeName = "TelerikMetro";
            // 
            // radMenu1
            // 
            this.radMenu1.Controls.Add(this.trendChartRpt);
            this.radMenu1.Controls.Add(this.radarChartRpt);
            this.radMenu1.Controls.Add(this.categoryWiseBarchartRpt);
            this.radMenu1.Controls.Add(this.actionPlanRpt);
            this.radMenu1.Controls.Add(this.SummaryRpt);
            this.radMenu1.Controls.Add(this.button2);
            this.radMenu1.Controls.Add(this.button1);
            this.radMenu1.Controls.Add(this.radPictureBox1);
            this.radMenu1.Controls.Add(this.btnSync);
            this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rdAssessment});
            this.radMenu1.Location = new System.Drawing.Point(0, 0);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.radMenu1.Size = new System.Drawing.Size(1385, 42);
            this.radMenu1.TabIndex = 1;
            this.radMenu1.ThemeName = "TelerikMetro";
            // 
            // trendChartRpt
            // 
            this.trendChartRpt.BackColor = System.Drawing.Color.Cyan;
            this.trendChartRpt.Location = new System.Drawing.Point(530, 6);
            this.trendChartRpt.Name = "trendChartRpt";
            this.trendChartRpt.Size = new System.Drawing.Size(112, 33);
            this.trendChartRpt.TabIndex = 8;
            this.trendChartRpt.Text = "LORREVEX Trend Table";
            this.trendChartRpt.UseVisualStyleBackColor = false;
            this.trendChartRpt.Click += new System.EventHandler(this.trendChartRpt_Click);
            // 
            // radarChartRpt
            // 
            this.radarChartRpt.BackColor = System.Drawing.Color.Cyan;
            this.radarChartRpt.Location = new System.Drawing.Point(648, 6);
            this.radarChartRpt.Name = "radarChartRpt";
            this.radarChartRpt.Size = new System.Drawing.Size(146, 33);
            this.radarChartRpt.TabIndex = 7;
            this.radarChartRpt.Text = "Individual Bar Chart";
            this.radarChartRpt.UseVisualStyleBackColor = false;
            this.radarChartRpt.Click += new System.EventHandler(this.radarChartRpt_Click);
            // 
            // categoryWiseBarchartRpt
            // 
            this.categoryWiseBarchartRpt.BackColor = System.Drawing.Color.Cyan;
            this.categoryWiseBarchartRpt.Location = new System.Drawing.Point(384, 6);
            this.categoryWiseBarchartRpt.Name = "categoryWiseBarchartRpt";
            this.categoryWiseBarchartRpt.Size = new System.Drawing.Size(140, 33);
            this.categoryWiseBarchartRpt.TabIndex = 6;
            this.categoryWiseBarchartRpt.Text = "Section Wise Bar Chart";
            this.categoryWiseBarchartRpt.UseVisualStyleBackColor = false;
            this.categoryWiseBarchartRpt.Click += new System.EventHandler(this.categoryWiseBarchartRpt_Click);
            // 
            // actionPlanRpt
            // 
            this.actionPlanRpt.BackColor = System.Drawing.Color.Cyan;
            this.actionPlanRpt.Location = new System.Drawing.Point(285, 6);
            this.actionPlanRpt.Name = "actionPlanRpt";
            this.actionPlanRpt.Size = new System.Drawing.Size(93, 33);
            this.actionPlanRpt.TabIndex = 5;
            this.actionPlanRpt.Text = "Action Plan";
            this.actionPlanRpt.UseVisualStyleBackColor = false;
            this.actionPlanRpt.Click += new System.EventHandler(this.actionPlanRpt_Click);
            // 
            // SummaryRpt
            // 
            this.SummaryRpt.BackColor = System.Drawing.Color.Cyan;
            this.SummaryRpt.Location = new System.Drawing.Point(204, 6);
            this.SummaryRpt.Name = "SummaryRpt";
            this.SummaryRpt.Size = new System.Drawing.Size(75, 33);
            this.SummaryRpt.TabIndex = 4;
            this.SummaryRpt.Text = "Summary";
            this.SummaryRpt.UseVisualStyleBackColor = false;
            this.SummaryRpt.Click += new System.EventHandler(this.SummaryRpt_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SandyBrown;
            this.button2.Location = new System.Drawing.Point(800, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 33);
            this.button2.TabIndex = 3;
            this.button2.Text = "Exit";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Cyan;
            this.button1.Location = new System.Drawing.Point(111, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 33);
            this.button1.TabIndex = 2;
            this.button1.Text = "Assessment";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radPictureBox1
            // 
            this.radPictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.radPictureBox1.Image = global::LORREVEX.Properties.Resources.Header;
            this.radPictureBox1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radPictureBox1.Location = new System.Drawing.Point(881, 2);
            this.radPictureBox1.Name = "radPictureBox1";
            this.radPictureBox1.Size = new System.Drawing.Size(327, 40);
            this.radPictureBox1.TabIndex = 1;
            // 
            // btnSync
            // 
            this.btnSync.BackColor = System.Drawing.Color.LimeGreen;
            this.btnSync.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSync.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.btnSync.ForeColor = System.Drawing.Color.Black;
            this.btnSync.Location = new System.Drawing.Point(1208, 2);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(177, 40);
            this.btnSync.TabIndex = 0;
            this.btnSync.Text = "Sync Data";
            this.btnSync.ThemeName = "Fluent";
            this.btnSync.Click += new System.EventHandler(this.BtnSync_Click);
            // 
            // rdAssessment
            // 
            this.rdAssessment.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.rdAssessment.Image = global::LORREVEX.Properties.Resources.menu;
            this.rdAssessment.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rdAssess,
            this.rptReports,
            this.rdExit});
            this.rdAssessment.Name = "rdAssessment";
            this.rdAssessment.Text = "Menu";
            this.rdAssessment.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.rdAssessment.UseCompatibleTextRendering = false;
            // 
            // rdAssess
            // 
            this.rdAssess.Name = "rdAssess";
            this.rdAssess.Text = "Assessment";
            this.rdAssess.Click += new System.EventHandler(this.rdAssess_Click);
            // 
            // rptReports
            // 
            this.rptReports.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.rptSumary,
            this.rptActionPlan,
            this.rptbarChart,
            this.rptRadar,
            this.rptOverall});
            this.rptReports.Name = "rptReports";
            this.rptReports.Text = "Report";
            this.rptReports.Click += new System.EventHandler(this.rptReports_Click);
            // 
            // rptSumary
            // 
            this.rptSumary.Name = "rptSumary";
            this.rptSumary.Text = "Summary";
            this.rptSumary.Click += new System.EventHandler(this.rptSumary_Click);
            // 
            // rptActionPlan
            // 
            this.rptActionPlan.Name = "rptActionPlan";
            this.rptActionPlan.Text = "Action Plan";
            this.rptActionPlan.Click += new System.EventHandler(this.rptActionPlan_Click);
            // 
            // rptbarChart
            // 
            this.rptbarChart.Name = "rptbarChart";
            this.rptbarChart.Text = "Category Wise Score Bar Chart";
            this.rptbarChart.Click += new System.EventHandler(this.rptbarChart_Click);
            // 
            // rptRadar
            // 
            this.rptRadar.Name = "rptRadar";
            this.rptRadar.Text = "Category Wise Radar";
            this.rptRadar.Click += new System.EventHandler(this.rptRadar_Click);
            // 
            // rptOverall
            // 
            this.rptOverall.Name = "rptOverall";
            this.rptOverall.Text = "LORREVEX Trend Table and  Chart";
            this.rptOverall.Click += new System.EventHandler(this.rptOverall_Click);
            // 
            // rdExit
            // 
            this.rdExit.Name = "rdExit";
            this.rdExit.Text = "Exit";
            this.rdExit.Click += new System.EventHandler(this.rdExit_Click);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.AssociatedControl = this.btnSync;
            this.radWaitingBar1.Location = new System.Drawing.Point(23, 8);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(130, 24);
            this.radWaitingBar1.TabIndex = 0;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.ThemeName = "Fluent";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsLineWaitingBarIndicatorElement2);
            this.radWaitingBar1.WaitingIndicatorSize = new System.Drawing.Size(100, 14);
            this.radWaitingBar1.WaitingSpeed = 80;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsLine;
            this.radWaitingBar1.WaitingStarted += new System.EventHandler(this.radWaitingBar1_WaitingStarted);
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.radWaitingBar1.GetChildAt(0))).WaitingIndicatorSize = new System.Drawing.Size(100, 14);
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.radWaitingBar1.GetChildAt(0))).WaitingSpeed = 80;
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsLine;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            // 
            // dotsLineWaitingBarIndicatorElement2
            // 
            this.dotsLineWaitingBarIndicatorElement2.Name = "dotsLineWaitingBarIndicatorElement2";
            // 
            // radDock1
            // 
            this.radDock1.CausesValidation = false;
            this.radDock1.Controls.Add(this.documentContainer1);
            this.radDock1.IsCleanUpTarget = true;
            this.radDock1.Location = new System.Drawing.Point(135, 70);
            this.radDock1.MainDocumentContainer = this.documentContainer1;
            this.radDock1.Name = "radDock1";
            this.radDock1.Padding = new System.Windows.Forms.Padding(0);
            this.radDock1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radDock1.Size = new System.Drawing.Size(200, 200);
            this.radDock1.SplitterWidth = 8;
            this.radDock1.TabIndex = 2;
            this.radDock1.TabStop = false;
            this.radDock1.ThemeName = "Fluent";
            // 
            // documentContainer1
            // 
            this.documentContainer1.Name = "documentContainer1";
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SplitterWidth = 8;
            this.documentContainer1.ThemeName = "Fluent";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // dotsLineWaitingBarIndicatorElement1
            // 
            this.dotsLineWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsLineWaitingBarIndicatorElement1.Name = "dotsLineWaitingBarIndicatorElement1";
            this.dotsLineWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsLineWaitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1385, 609);
            this.Controls.Add(this.radPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Minimum Service Standards Version 1.3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDock2)).EndInit();
            this.radDock2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            this.radMenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDock1)).EndInit();
            this.radDock1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadMenuItem rdAssessment;
        private Telerik.WinControls.UI.RadMenuItem rdAssess;
        private Telerik.WinControls.UI.Docking.RadDock radDock1;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
        private Telerik.WinControls.UI.Docking.RadDock radDock2;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer2;
        private Telerik.WinControls.UI.RadMenuItem rptReports;
        private Telerik.WinControls.UI.RadMenuItem rptSumary;
        private Telerik.WinControls.UI.RadMenuItem rptActionPlan;
        private Telerik.WinControls.UI.RadMenuItem rptbarChart;
        private Telerik.WinControls.UI.RadMenuItem rptRadar;
        private Telerik.WinControls.UI.RadMenuItem rptOverall;
        private Telerik.WinControls.UI.RadMenuItem rdExit;
        private Telerik.WinControls.UI.RadButton btnSync;
        private Telerik.WinControls.UI.RadMenu radMenu1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Telerik.WinControls.UI.DotsLineWaitingBarIndicatorElement dotsLineWaitingBarIndicatorElement1;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.DotsLineWaitingBarIndicatorElement dotsLineWaitingBarIndicatorElement2;
        private Telerik.WinControls.UI.RadPictureBox radPictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button SummaryRpt;
        private System.Windows.Forms.Button actionPlanRpt;
        private System.Windows.Forms.Button categoryWiseBarchartRpt;
        private System.Windows.Forms.Button radarChartRpt;
        private System.Windows.Forms.Button trendChartRpt;
    }
}

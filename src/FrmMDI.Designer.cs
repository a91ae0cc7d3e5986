namespace LORREVEX
{
    partial class FrmMDI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Panel panelCompany;
        private System.Windows.Forms.ToolStripMenuItem dashboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NavSalesAndCustomer;
        private System.Windows.Forms.ToolStripMenuItem NavNewSale;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStoreName;
        private System.Windows.Forms.ToolStripMenuItem NavSaleList;
        private System.Windows.Forms.ToolStripMenuItem syncDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NavDownloadData;
        private System.Windows.Forms.ToolStripMenuItem NavVendor;
        private System.Windows.Forms.ToolStripMenuItem NavItemsAndPurchase;
        private System.Windows.Forms.ToolStripMenuItem NavItem;
        private System.Windows.Forms.ToolStripMenuItem NavPurchase;
        private System.Windows.Forms.ToolStripMenuItem NavCustomer;
        private System.Windows.Forms.ToolStripMenuItem NavBackup;
        private System.Windows.Forms.ToolStripMenuItem NavSettings;
        private System.Windows.Forms.ToolStripMenuItem NavTransactionClass;
        private System.Windows.Forms.ToolStripMenuItem NavPaymentType;
        private System.Windows.Forms.ToolStripMenuItem NavExpense;
        private System.Windows.Forms.ToolStripMenuItem NavNewExpense;
        private System.Windows.Forms.ToolStripMenuItem NavExpenseList;
        private System.Windows.Forms.ToolStripMenuItem NavExpenseClass;
        private System.Windows.Forms.ToolStripMenuItem NavThisSalesPoint;
        private System.Windows.Forms.ToolStripMenuItem NavPrinterSettings;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblStoreId;
        private System.Windows.Forms.Label lblSalesPoint;
        private System.Windows.Forms.ToolStripMenuItem NavDropDatabase;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panelConnStatus;
        private System.Windows.Forms.Label label2;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dashboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NavSalesAndCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.NavNewSale = new System.Windows.Forms.ToolStripMenuItem();
            this.NavCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.NavSaleList = new System.Windows.Forms.ToolStripMenuItem();
            this.NavItemsAndPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.NavItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NavPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.NavExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.NavNewExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.NavExpenseList = new System.Windows.Forms.ToolStripMenuItem();
            this.NavExpenseClass = new System.Windows.Forms.ToolStripMenuItem();
            this.NavVendor = new System.Windows.Forms.ToolStripMenuItem();
            this.NavPaymentType = new System.Windows.Forms.ToolStripMenuItem();
            this.NavTransactionClass = new System.Windows.Forms.ToolStripMenuItem();
            this.syncDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NavDownloadData = new System.Windows.Forms.ToolStripMenuItem();
            this.NavBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.NavThisSalesPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.NavSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.NavPrinterSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.NavDropDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCompany = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSalesPoint = new System.Windows.Forms.Label();
            this.lblStoreId = new System.Windows.Forms.Label();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelConnStatus = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panelCompany.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelConnStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelMenu);
            this.panel1.Controls.Add(this.panelCompany);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 719);
            this.panel1.TabIndex = 1;
            // 
            // panelMenu
            // 
            this.panelMenu.AutoScroll = true;
            this.panelMenu.AutoSize = true;
            this.panelMenu.Controls.Add(this.menuStrip1);
            this.panelMenu.Enabled = false;
            this.panelMenu.Location = new System.Drawing.Point(2, 253);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(2);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.panelMenu.Size = new System.Drawing.Size(242, 440);
            this.panelMenu.TabIndex = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashboardToolStripMenuItem,
            this.NavSalesAndCustomer,
            this.NavItemsAndPurchase,
            this.NavExpense,
            this.NavVendor,
            this.NavPaymentType,
            this.NavTransactionClass,
            this.syncDataToolStripMenuItem,
            this.NavThisSalesPoint,
            this.NavSettings});
            this.menuStrip1.Location = new System.Drawing.Point(15, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(191, 440);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dashboardToolStripMenuItem
            // 
            this.dashboardToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.dashboardToolStripMenuItem.Image = global::LORREVEX.Properties.Resources.dashboard1;
            this.dashboardToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dashboardToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.dashboardToolStripMenuItem.Name = "dashboardToolStripMenuItem";
            this.dashboardToolStripMenuItem.Size = new System.Drawing.Size(182, 24);
            this.dashboardToolStripMenuItem.Text = "Dashboard";
            this.dashboardToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NavSalesAndCustomer
            // 
            this.NavSalesAndCustomer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavNewSale,
            this.NavCustomer,
            this.NavSaleList});
            this.NavSalesAndCustomer.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavSalesAndCustomer.Image = global::LORREVEX.Properties.Resources.shopping_cart;
            this.NavSalesAndCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavSalesAndCustomer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavSalesAndCustomer.Name = "NavSalesAndCustomer";
            this.NavSalesAndCustomer.Padding = new System.Windows.Forms.Padding(40, 0, 5, 0);
            this.NavSalesAndCustomer.Size = new System.Drawing.Size(182, 24);
            this.NavSalesAndCustomer.Text = "Sales && Customer";
            this.NavSalesAndCustomer.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // NavNewSale
            // 
            this.NavNewSale.Name = "NavNewSale";
            this.NavNewSale.Size = new System.Drawing.Size(254, 24);
            this.NavNewSale.Text = "New Sale && Quotation";
            this.NavNewSale.Click += new System.EventHandler(this.NavNewSale_Click);
            // 
            // NavCustomer
            // 
            this.NavCustomer.Name = "NavCustomer";
            this.NavCustomer.Size = new System.Drawing.Size(254, 24);
            this.NavCustomer.Text = "Customer Info && Transaction";
            this.NavCustomer.Click += new System.EventHandler(this.NavCustomer_Click);
            // 
            // NavSaleList
            // 
            this.NavSaleList.Name = "NavSaleList";
            this.NavSaleList.Size = new System.Drawing.Size(254, 24);
            this.NavSaleList.Text = "Sales && Quotation List";
            this.NavSaleList.Click += new System.EventHandler(this.NavSaleList_Click);
            // 
            // NavItemsAndPurchase
            // 
            this.NavItemsAndPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavItem,
            this.NavPurchase});
            this.NavItemsAndPurchase.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavItemsAndPurchase.Image = global::LORREVEX.Properties.Resources.item;
            this.NavItemsAndPurchase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavItemsAndPurchase.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavItemsAndPurchase.Name = "NavItemsAndPurchase";
            this.NavItemsAndPurchase.Size = new System.Drawing.Size(182, 24);
            this.NavItemsAndPurchase.Text = "Items && Purchases";
            // 
            // NavItem
            // 
            this.NavItem.Name = "NavItem";
            this.NavItem.Size = new System.Drawing.Size(235, 24);
            this.NavItem.Text = "Item Info && Management";
            this.NavItem.Click += new System.EventHandler(this.NavItem_Click);
            // 
            // NavPurchase
            // 
            this.NavPurchase.Name = "NavPurchase";
            this.NavPurchase.Size = new System.Drawing.Size(235, 24);
            this.NavPurchase.Text = "Purchase && Adjustment";
            this.NavPurchase.Click += new System.EventHandler(this.NavPurchase_Click);
            // 
            // NavExpense
            // 
            this.NavExpense.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavNewExpense,
            this.NavExpenseList,
            this.NavExpenseClass});
            this.NavExpense.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavExpense.Image = global::LORREVEX.Properties.Resources.expenses;
            this.NavExpense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavExpense.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavExpense.Name = "NavExpense";
            this.NavExpense.Size = new System.Drawing.Size(182, 24);
            this.NavExpense.Text = "Expenses";
            // 
            // NavNewExpense
            // 
            this.NavNewExpense.Name = "NavNewExpense";
            this.NavNewExpense.Size = new System.Drawing.Size(159, 24);
            this.NavNewExpense.Text = "New Expense";
            this.NavNewExpense.Click += new System.EventHandler(this.NavNewExpense_Click);
            // 
            // NavExpenseList
            // 
            this.NavExpenseList.Name = "NavExpenseList";
            this.NavExpenseList.Size = new System.Drawing.Size(159, 24);
            this.NavExpenseList.Text = "Expense List";
            this.NavExpenseList.Click += new System.EventHandler(this.NavExpenseList_Click);
            // 
            // NavExpenseClass
            // 
            this.NavExpenseClass.Name = "NavExpenseClass";
            this.NavExpenseClass.Size = new System.Drawing.Size(159, 24);
            this.NavExpenseClass.Text = "Expense Type";
            this.NavExpenseClass.Click += new System.EventHandler(this.NavExpenseClass_Click);
            // 
            // NavVendor
            // 
            this.NavVendor.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavVendor.Image = global::LORREVEX.Properties.Resources.shop;
            this.NavVendor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavVendor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavVendor.Name = "NavVendor";
            this.NavVendor.Size = new System.Drawing.Size(182, 24);
            this.NavVendor.Text = "Vendor && Transactions";
            this.NavVendor.Click += new System.EventHandler(this.NavVendor_Click);
            // 
            // NavPaymentType
            // 
            this.NavPaymentType.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            this.NavPaymentType.Image = global::LORREVEX.Properties.Resources.credit_card;
            this.NavPaymentType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavPaymentType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavPaymentType.Name = "NavPaymentType";
            this.NavPaymentType.Size = new System.Drawing.Size(182, 24);
            this.NavPaymentType.Text = "Payment Types";
            this.NavPaymentType.Click += new System.EventHandler(this.NavPaymentType_Click);
            // 
            // NavTransactionClass
            // 
            this.NavTransactionClass.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            this.NavTransactionClass.Image = global::LORREVEX.Properties.Resources.scheme;
            this.NavTransactionClass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavTransactionClass.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavTransactionClass.Name = "NavTransactionClass";
            this.NavTransactionClass.Size = new System.Drawing.Size(182, 24);
            this.NavTransactionClass.Text = "Transaction Class";
            this.NavTransactionClass.Click += new System.EventHandler(this.NavTransactionClass_Click);
            // 
            // syncDataToolStripMenuItem
            // 
            this.syncDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavDownloadData,
            this.NavBackup});
            this.syncDataToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.syncDataToolStripMenuItem.Image = global::LORREVEX.Properties.Resources.sync1;
            this.syncDataToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.syncDataToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.syncDataToolStripMenuItem.Name = "syncDataToolStripMenuItem";
            this.syncDataToolStripMenuItem.Size = new System.Drawing.Size(182, 24);
            this.syncDataToolStripMenuItem.Text = "Sync Data";
            this.syncDataToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NavDownloadData
            // 
            this.NavDownloadData.Name = "NavDownloadData";
            this.NavDownloadData.Size = new System.Drawing.Size(173, 24);
            this.NavDownloadData.Text = "Download Data";
            this.NavDownloadData.Click += new System.EventHandler(this.NavDownloadData_Click);
            // 
            // NavBackup
            // 
            this.NavBackup.Name = "NavBackup";
            this.NavBackup.Size = new System.Drawing.Size(173, 24);
            this.NavBackup.Text = "Upload Data";
            this.NavBackup.Click += new System.EventHandler(this.NavBackup_Click);
            // 
            // NavThisSalesPoint
            // 
            this.NavThisSalesPoint.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            this.NavThisSalesPoint.Image = global::LORREVEX.Properties.Resources.laptop;
            this.NavThisSalesPoint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavThisSalesPoint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavThisSalesPoint.Name = "NavThisSalesPoint";
            this.NavThisSalesPoint.Size = new System.Drawing.Size(182, 24);
            this.NavThisSalesPoint.Text = "This Sales Point";
            this.NavThisSalesPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavThisSalesPoint.Click += new System.EventHandler(this.NavThisSalesPoint_Click);
            // 
            // NavSettings
            // 
            this.NavSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NavPrinterSettings,
            this.NavDropDatabase});
            this.NavSettings.Font = new System.Drawing.Font("Segoe UI", 10.2F);
            this.NavSettings.Image = global::LORREVEX.Properties.Resources.setting;
            this.NavSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NavSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NavSettings.Name = "NavSettings";
            this.NavSettings.Size = new System.Drawing.Size(182, 24);
            this.NavSettings.Text = "Settings";
            this.NavSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NavPrinterSettings
            // 
            this.NavPrinterSettings.Name = "NavPrinterSettings";
            this.NavPrinterSettings.Size = new System.Drawing.Size(172, 24);
            this.NavPrinterSettings.Text = "Printer Settings";
            this.NavPrinterSettings.Click += new System.EventHandler(this.NavPrinterSettings_Click);
            // 
            // NavDropDatabase
            // 
            this.NavDropDatabase.Name = "NavDropDatabase";
            this.NavDropDatabase.Size = new System.Drawing.Size(172, 24);
            this.NavDropDatabase.Text = "Drop Database";
            this.NavDropDatabase.Click += new System.EventHandler(this.NavDropDatabase_Click);
            // 
            // panelCompany
            // 
            this.panelCompany.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelCompany.Controls.Add(this.panel3);
            this.panelCompany.Controls.Add(this.pictureBox1);
            this.panelCompany.Enabled = false;
            this.panelCompany.Location = new System.Drawing.Point(-1, 35);
            this.panelCompany.Margin = new System.Windows.Forms.Padding(2);
            this.panelCompany.Name = "panelCompany";
            this.panelCompany.Size = new System.Drawing.Size(248, 210);
            this.panelCompany.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblSalesPoint);
            this.panel3.Controls.Add(this.lblStoreId);
            this.panel3.Controls.Add(this.lblStoreName);
            this.panel3.Location = new System.Drawing.Point(3, 103);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(242, 73);
            this.panel3.TabIndex = 7;
            // 
            // lblSalesPoint
            // 
            this.lblSalesPoint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSalesPoint.AutoSize = true;
            this.lblSalesPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesPoint.Location = new System.Drawing.Point(21, 52);
            this.lblSalesPoint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSalesPoint.Name = "lblSalesPoint";
            this.lblSalesPoint.Size = new System.Drawing.Size(69, 15);
            this.lblSalesPoint.TabIndex = 3;
            this.lblSalesPoint.Text = "Sales Point";
            this.lblSalesPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStoreId
            // 
            this.lblStoreId.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStoreId.AutoSize = true;
            this.lblStoreId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStoreId.Location = new System.Drawing.Point(21, 30);
            this.lblStoreId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStoreId.Name = "lblStoreId";
            this.lblStoreId.Size = new System.Drawing.Size(49, 15);
            this.lblStoreId.TabIndex = 2;
            this.lblStoreId.Text = "Store Id";
            this.lblStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStoreName
            // 
            this.lblStoreName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStoreName.Location = new System.Drawing.Point(20, 3);
            this.lblStoreName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(51, 20);
            this.lblStoreName.TabIndex = 1;
            this.lblStoreName.Text = "Name";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LORREVEX.Properties.Resources.user;
            this.pictureBox1.Location = new System.Drawing.Point(85, 19);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(15, 16, 15, 16);
            this.pictureBox1.Size = new System.Drawing.Size(70, 76);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(60, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "MAT SMART SHOP";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2.Controls.Add(this.panelConnStatus);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.ForeColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(885, 43);
            this.panel2.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::LORREVEX.Properties.Resources.logo;
            this.pictureBox2.Location = new System.Drawing.Point(15, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(42, 47);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // panelConnStatus
            // 
            this.panelConnStatus.BackColor = System.Drawing.Color.Red;
            this.panelConnStatus.Controls.Add(this.label2);
            this.panelConnStatus.Location = new System.Drawing.Point(248, 1);
            this.panelConnStatus.Name = "panelConnStatus";
            this.panelConnStatus.Size = new System.Drawing.Size(347, 42);
            this.panelConnStatus.TabIndex = 6;
            this.panelConnStatus.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.OrangeRed;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(309, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "This system is not connected to a Sales Point";
            // 
            // FrmMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(886, 719);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmMDI";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMDI_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelCompany.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelConnStatus.ResumeLayout(false);
            this.panelConnStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

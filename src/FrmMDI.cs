/*
 * Main MDI window of the application. On load it reads the company and sales-point records and
 * opens either a login form or a login-recovery form as a child window. Write-only properties let
 * other code enable the side panels, fill the store labels, show the connection warning and hide
 * individual menu entries. Each menu click handler creates a new child form with this window as
 * its MDI parent and shows it at the same offset; only Drop Database is shown modally instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    public partial class FrmMDI : Form
    {
        /// <summary>
        /// Both side panels start disabled in the designer, so the navigation menu and store
        /// details cannot be used until these setters are given true.
        /// </summary>
        public bool companyPanel { set { panelCompany.Enabled = value; } }
        public bool menuPanel { set { panelMenu.Enabled = value; } }
        public string StoreName { set { lblStoreName.Text = value; } }
        public string StoreId { set { lblStoreId.Text = value; } }
        public string SalesPointName { set { lblSalesPoint.Text = value; } }
        /// <summary>
        /// True shows the red banner reading that the system is not connected to a Sales Point; it
        /// starts hidden, so nothing warns the user unless this is set.
        /// </summary>
        public bool SalesPointStatus { set { panelConnStatus.Visible = value; } }
        /// <summary>
        /// Hiding a top-level item such as NavSalesAndCustomer also hides its whole drop-down,
        /// while hiding a child removes only that entry. A parent whose children are all hidden
        /// stays visible until its own setter is used.
        /// </summary>
        public bool NavSaleListVisible { set { NavSaleList.Visible = value; } }
        public bool NavCustomerVisible { set { NavCustomer.Visible = value; } }
        public bool NavSalesAndCustomerVisible { set { NavSalesAndCustomer.Visible = value; } }
        public bool NavItemVisible { set { NavItem.Visible = value; } }
        public bool NavPurchaseVisible { set { NavPurchase.Visible = value; } }
        public bool NavItemsAndPurchaseVisible { set { NavItemsAndPurchase.Visible = value;  } }
        public bool NavNewExpenseVisible { set { NavNewExpense.Visible = value; } }
        public bool NavExpenseListVisible { set { NavExpenseList.Visible = value; } }
        public bool NavExpenseClassVisible { set { NavExpenseClass.Visible = value; } }
        public bool NavExpenseVisible { set { NavExpense.Visible = value; } }
        public bool NavVendorVisible { set { NavVendor.Visible = value; } }
        public bool NavPaymentTypeVisible { set { NavPaymentType.Visible = value; } }
        public bool NavNewSaleVisible { set { NavNewSale.Visible = value; } }
        public bool NavTransactionClassVisible { set { NavTransactionClass.Visible = value; } }
        public FrmMDI()
        {
            InitializeComponent();
        }

        private void FrmMDI_Load(object sender, EventArgs e)
        {
            // MdiClient is the control that hosts child windows once IsMdiContainer is set in the
            // designer. The form does not expose its background colour, so the control is looked
            // up among Controls to recolour the child area.
            this.Controls.OfType<MdiClient>().FirstOrDefault().BackColor = System.Drawing.Color.WhiteSmoke;
            DALCompany dALCompany = new DALCompany();
            System.Data.DataSet dS = dALCompany.GetCampany();
            System.Data.DataSet spDs = dALCompany.GetSalesPoint();
            // The login form opens only when both datasets are non-null and the first table of
            // each has at least one row. A null dataset or an empty table opens the recovery form
            // instead, and only the first row of each table is read.
            if (dS != null && spDs != null)
            {
                if (dS.Tables[0].Rows.Count > 0 && spDs.Tables[0].Rows.Count > 0)
                {
                    int StoreId = Convert.ToInt32(dS.Tables[0].Rows[0]["StoreId"]);
                    string Name = Convert.ToString(dS.Tables[0].Rows[0]["Name"]);
                    string SpName = Convert.ToString(spDs.Tables[0].Rows[0]["Name"]);
                    // The designer placeholders are overwritten with prefixed values; for example,
                    // a store named "Main" with StoreId 7 shows "Store: Main" and "Store ID: 7".
                    lblStoreName.Text = "Store: " + Name;
                    lblStoreId.Text = "Store ID: " + StoreId.ToString();
                    lblSalesPoint.Text = "Sales Point: " + SpName;
                    // The login form is given a reference to this window, and so can reach the
                    // public setters above. Top and Left place it inside the MDI client area
                    // rather than on the screen.
                    FrmLogin frm = new FrmLogin(this) { MdiParent = this, Top = 50, Left = 100 };
                    frm.Show();
                    frm.Focus();
                }
                else
                {
                    // Both failure branches open the same recovery form, so the two cases cannot
                    // be told apart from the screen.
                    FrmLoginRecovery fm = new FrmLoginRecovery(this) { MdiParent = this, Top = 50, Left = 100 };
                    fm.Show();
                    fm.Focus();
                }
            }
            else
            {
                FrmLoginRecovery fm = new FrmLoginRecovery(this) { MdiParent = this, Top = 50, Left = 100 };
                fm.Show();
                fm.Focus();
            }
        }

        /// <summary>
        /// Each click creates a new instance, so clicking twice opens two copies of the form. Show
        /// does not block, so several child forms can be open at once.
        /// </summary>
        private void NavNewSale_Click(object sender, EventArgs e)
        {
            FrmSalesEntry frm = new FrmSalesEntry() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show(); frm.Focus();
        }

        private void NavSaleList_Click(object sender, EventArgs e)
        {
            FrmSalesList frm = new FrmSalesList(this) { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        /// <summary>
        /// The Download Data entry passes this window and the string "NAV" to the sync form.
        /// </summary>
        private void NavDownloadData_Click(object sender, EventArgs e)
        {
            FrmSyncFromServer frmServerConn = new FrmSyncFromServer(this, "NAV") { MdiParent = this, Top = 50, Left = 100 };
            frmServerConn.Show(); frmServerConn.Focus();
        }

        private void NavCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerList frm = new FrmCustomerList(this) { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavItem_Click(object sender, EventArgs e)
        {
            FrmItemList frm = new FrmItemList(this) { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavExpenseList_Click(object sender, EventArgs e)
        {
            FrmExpenseList frm = new FrmExpenseList() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavExpenseClass_Click(object sender, EventArgs e)
        {
            FrmExpenseClassList frm = new FrmExpenseClassList() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavNewExpense_Click(object sender, EventArgs e)
        {
            FrmAddExpense frm = new FrmAddExpense(this) { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavVendor_Click(object sender, EventArgs e)
        {
            FrmVendorList frm = new FrmVendorList(this) { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavPaymentType_Click(object sender, EventArgs e)
        {
            FrmPaymentTypeList frm = new FrmPaymentTypeList() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavTransactionClass_Click(object sender, EventArgs e)
        {
            FrmTransactionClassList frm = new FrmTransactionClassList() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        private void NavPurchase_Click(object sender, EventArgs e)
        {
            FrmPurchaseList frm = new FrmPurchaseList() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        /// <summary>
        /// This handler belongs to the entry labelled "Upload Data" and opens the form that syncs
        /// to the server; unlike Download Data, it passes no arguments.
        /// </summary>
        private void NavBackup_Click(object sender, EventArgs e)
        {
            FrmSyncToServer frmServerConn = new FrmSyncToServer() { MdiParent = this, Top = 50, Left = 100 };
            frmServerConn.Show(); frmServerConn.Focus();
        }

        private void NavThisSalesPoint_Click(object sender, EventArgs e)
        {
            FrmThisSalesPoint frm = new FrmThisSalesPoint() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        /// <summary>
        /// The Printer Settings entry sits under Settings, next to Drop Database, and its form is
        /// shown as an ordinary MDI child rather than a modal dialog.
        /// </summary>
        private void NavPrinterSettings_Click(object sender, EventArgs e)
        {
            FrmPrinterSetting frm = new FrmPrinterSetting() { MdiParent = this, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
        }

        /// <summary>
        /// Unlike the other menu items, this form is not an MDI child. ShowDialog makes it modal
        /// and blocks this window until it closes; it is disposed then.
        /// </summary>
        private void NavDropDatabase_Click(object sender, EventArgs e)
        {
            using (FrmDropDatabase frm = new FrmDropDatabase(this))
                frm.ShowDialog(this);
        }
    }
}

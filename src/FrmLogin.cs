using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Sign-in against the store's users (StoreUser). The user who signs in gets FrmMDI's panels,
    /// the menus their "view" privileges allow, and the not-connected banner while this device's
    /// sales point is inactive.
    /// </summary>
    public partial class FrmLogin : Form
    {
        private FrmMDI frmMDI;

        public FrmLogin(FrmMDI frmMDI)
        {
            InitializeComponent();
            this.frmMDI = frmMDI;
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (InUserName.Text.Trim() == "" || InPassword.Text == "")
            {
                lblMessage.Text = "Enter the user name and the password";
                return;
            }

            DALUser dal = new DALUser();
            DataTable users = dal.GetUserLogin(InUserName.Text.Trim(), InPassword.Text).Tables[0];
            if (users.Rows.Count == 0)
            {
                lblMessage.Text = "Wrong user name or password";
                return;
            }

            UserSession.UserId = Convert.ToInt32(users.Rows[0]["UserId"]);
            UserSession.StoreId = Convert.ToInt32(users.Rows[0]["StoreId"]);
            UserSession.UserName = Convert.ToString(users.Rows[0]["UserName"]);

            frmMDI.companyPanel = true;
            frmMDI.menuPanel = true;
            SetMenus(frmMDI);
            Close();
        }

        /// <summary>
        /// Shows each menu item whose form the signed-in user may view (a parent menu when any of
        /// its items shows), by the form names the views check, and the not-connected banner when
        /// this device's sales point is inactive.
        /// </summary>
        public static void SetMenus(FrmMDI frmMDI)
        {
            bool sales = CanView("sales");
            bool customer = CanView("customer");
            bool item = CanView("item");
            bool purchase = CanView("purchase");
            bool expense = CanView("expense");
            bool expenseClass = CanView("expenseclass");

            frmMDI.NavNewSaleVisible = sales;
            frmMDI.NavSaleListVisible = sales;
            frmMDI.NavCustomerVisible = customer;
            frmMDI.NavSalesAndCustomerVisible = sales || customer;
            frmMDI.NavItemVisible = item;
            frmMDI.NavPurchaseVisible = purchase;
            frmMDI.NavItemsAndPurchaseVisible = item || purchase;
            frmMDI.NavNewExpenseVisible = expense;
            frmMDI.NavExpenseListVisible = expense;
            frmMDI.NavExpenseClassVisible = expenseClass;
            frmMDI.NavExpenseVisible = expense || expenseClass;
            frmMDI.NavVendorVisible = CanView("vendor");
            frmMDI.NavPaymentTypeVisible = CanView("paymenttype");
            frmMDI.NavTransactionClassVisible = CanView("salesclass");

            DALCompany dal = new DALCompany();
            frmMDI.SalesPointStatus = Convert.ToString(dal.GetSalesPoint().Tables[0].Rows[0]["ActiveStatus"]) != "1";
        }

        private static bool CanView(string form)
        {
            DALUser dal = new DALUser();
            return dal.chkActionPermision(form, "view", UserSession.UserId);
        }
    }
}

using System;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Sets up a device whose database holds no store: the store's admin signs in on the store
    /// service and picks the sales point this device becomes; the database is then made anew with
    /// the company, the admin and the sales point, and sign-in follows.
    /// </summary>
    public partial class FrmLoginRecovery : Form
    {
        private FrmMDI frmMDI;

        /// <summary>
        /// The store service's answer to the admin's sign-in: the company, the admin and this
        /// device's new id.
        /// </summary>
        private RecoveryVM recovery;

        public FrmLoginRecovery(FrmMDI frmMDI)
        {
            InitializeComponent();
            this.frmMDI = frmMDI;
        }

        /// <summary>
        /// A right admin sign-in lists the store's sales points to pick from.
        /// </summary>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (InUserName.Text.Trim() == "" || InPassword.Text == "")
            {
                lblMessage.Text = "Enter the admin's user name and password";
                return;
            }

            DALStoreRecorvery dal = new DALStoreRecorvery();
            RecorveryData reply = dal.Authenticate(InUserName.Text.Trim(), InPassword.Text);
            if (reply == null || reply.data == null)
            {
                lblMessage.Text = "Wrong user name or password, or the store service could not be reached";
                return;
            }
            recovery = reply.data;

            DALSync dalSync = new DALSync();
            SalesPointData salesPoints = dalSync.GetSalesPoints(recovery.CompanyDetails.StoreId);
            if (salesPoints == null || salesPoints.data == null || salesPoints.data.Count == 0)
            {
                lblMessage.Text = "The store has no sales point to set up";
                return;
            }
            CmbSalesPoint.DisplayMember = "Name";
            CmbSalesPoint.ValueMember = "Id";
            CmbSalesPoint.DataSource = salesPoints.data;
            panelSalesPoint.Visible = true;
            AcceptButton = BtnActivate;
            lblMessage.Text = "";
        }

        /// <summary>
        /// Activates the picked sales point for this device on the store service, makes the
        /// database and saves the company, the admin and the sales point, whose downloads start
        /// from 1900-01-01 (so the first one brings everything).
        /// </summary>
        private void BtnActivate_Click(object sender, EventArgs e)
        {
            SalesPoint salesPoint = CmbSalesPoint.SelectedItem as SalesPoint;
            if (salesPoint == null) return;

            DALSync dalSync = new DALSync();
            SetSalesPointMasterVM activated = dalSync.ActivateSalesPoint(new SalesPointActivateVM { StoreId = salesPoint.StoreId, SalesPointId = salesPoint.Id, DeviceId = recovery.DeviceId });
            if (activated == null || activated.Result != 1)
            {
                lblMessage.Text = "The sales point could not be activated for this device";
                return;
            }

            Database database = new Database();
            database.CreateDBObjects();

            Company company = recovery.CompanyDetails;
            company.DeviceId = recovery.DeviceId;
            DALCompany dalCompany = new DALCompany();
            dalCompany.SaveCompany(company);
            DALUser dalUser = new DALUser();
            dalUser.SaveUser(recovery.AdminUser);
            salesPoint.DeviceId = recovery.DeviceId;
            salesPoint.ActiveStatus = 1;
            salesPoint.LastSyncDateToServer = new DateTime(1900, 1, 1);
            salesPoint.LastSyncDateFromServer = new DateTime(1900, 1, 1);
            dalCompany.SaveSalesPoint(salesPoint);

            frmMDI.StoreName = "Store: " + company.Name;
            frmMDI.StoreId = "Store ID: " + company.StoreId;
            frmMDI.SalesPointName = "Sales Point: " + salesPoint.Name;

            FrmLogin frm = new FrmLogin(frmMDI) { MdiParent = frmMDI, Top = 50, Left = 100 };
            frm.Show();
            frm.Focus();
            Close();
        }
    }
}

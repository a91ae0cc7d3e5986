using System;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Drops this device's database once the user confirms, then FrmMDI is back where an empty
    /// database starts it: the menus disabled and recovery offered.
    /// </summary>
    public partial class FrmDropDatabase : Form
    {
        private FrmMDI frmMDI;

        public FrmDropDatabase(FrmMDI frmMDI)
        {
            InitializeComponent();
            this.frmMDI = frmMDI;
        }

        private void BtnDrop_Click(object sender, EventArgs e)
        {
            // Disposed, not closed: under this modal dialog the main window's forms are disabled,
            // and Mono's Windows Forms leaves a disabled form open on Close.
            foreach (Form child in frmMDI.MdiChildren)
            {
                child.Dispose();
            }

            // DropDatabase's statement changes no rows, so it gives false even when the database
            // went; whether it went is asked of the database.
            Database database = new Database();
            database.DropDatabase();
            DALCompany dal = new DALCompany();
            if (dal.GetCampany() != null)
            {
                MessageBox.Show("The database could not be dropped", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmMDI.companyPanel = false;
            frmMDI.menuPanel = false;
            frmMDI.SalesPointStatus = false;
            FrmLoginRecovery fm = new FrmLoginRecovery(frmMDI) { MdiParent = frmMDI, Top = 50, Left = 100 };
            fm.Show();
            fm.Focus();
            Close();
        }
    }
}

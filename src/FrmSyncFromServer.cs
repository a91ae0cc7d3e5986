using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Downloads from the store service what changed for the store since the last download
    /// (DALSyncFromServer.RunSync, which says the result), then shows on FrmMDI this sales
    /// point's status and the menus the downloaded privileges allow.
    /// </summary>
    public partial class FrmSyncFromServer : Form
    {
        private FrmMDI frmMDI;

        /// <summary>
        /// source names what opened it ("NAV": FrmMDI's menu).
        /// </summary>
        public FrmSyncFromServer(FrmMDI frmMDI, string source)
        {
            InitializeComponent();
            this.frmMDI = frmMDI;
        }

        private void BtnDownload_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DALSyncFromServer dal = new DALSyncFromServer();
            try
            {
                dal.RunSync();
            }
            catch (NullReferenceException)
            {
                // RunSync reads the reply's data without a check; a failed call gives none.
                MessageBox.Show("The server could not be reached; nothing was downloaded.", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor = Cursors.Default;

            FrmLogin.SetMenus(frmMDI);
        }
    }
}

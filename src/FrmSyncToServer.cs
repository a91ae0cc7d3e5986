using System;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Uploads to the store service the rows changed on this device since the last upload and
    /// says how many went.
    /// </summary>
    public partial class FrmSyncToServer : Form
    {
        public FrmSyncToServer()
        {
            InitializeComponent();
        }

        private void BtnUpload_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DALSync dal = new DALSync();
            int count = dal.UploadChanges();
            Cursor = Cursors.Default;

            lblResult.Text = count < 0 ? "The server could not be reached; nothing was sent." : "Data uploaded successfully: " + count + " record(s) sent.";
        }
    }
}

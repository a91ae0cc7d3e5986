using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Adds or edits a row of a table of names with a description (SalesClass, PaymentType,
    /// ExpenseClass), then refreshes the list that opened it.
    /// </summary>
    public partial class FrmAddNamedRecord : Form
    {
        private Action saved;
        private string table;
        private string remoteId;

        /// <summary>
        /// id 0 adds a row; any other id edits the row with that Id.
        /// </summary>
        public FrmAddNamedRecord(Action saved, string table, int id, string recordName)
        {
            InitializeComponent();
            this.saved = saved;
            this.table = table;
            Text = recordName;
            lblTitle.Text = (id == 0 ? "New " : "Edit ") + recordName;

            if (id != 0)
            {
                DALUtility dal = new DALUtility();
                DataRow row = dal.GetRecord(table, id).Tables[0].Rows[0];
                remoteId = Convert.ToString(row["RemoteId"]);
                InName.Text = Convert.ToString(row["Name"]);
                InDescription.Text = Convert.ToString(row["Description"]);
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (InName.Text.Trim() == "")
            {
                MessageBox.Show("Name is required", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DALUtility dal = new DALUtility();
            if (remoteId == null) dal.SaveNameAndDescription(table, InName.Text.Trim(), InDescription.Text.Trim());
            else dal.UpdateNameAndDescription(table, remoteId, InName.Text.Trim(), InDescription.Text.Trim());

            saved();
            Close();
        }
    }
}

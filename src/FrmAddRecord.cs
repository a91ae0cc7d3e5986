using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// What the dialogs that add or edit one row of a list have alike: a title, text boxes named
    /// In + the column they show (InName shows Name), a name that must be given, and the list that
    /// opened them refreshed once the row is saved.
    /// </summary>
    public class FrmAddRecord : Form
    {
        private Action saved;

        /// <summary>
        /// The table of the row.
        /// </summary>
        protected string table;

        /// <summary>
        /// The RemoteId of the row edited; null while adding.
        /// </summary>
        protected string remoteId;

        /// <summary>
        /// Called once the dialog's controls are made: id 0 adds a row; any other id edits the
        /// table's row with that Id, whose columns fill the boxes.
        /// </summary>
        protected void Open(Action saved, string table, int id, string recordName)
        {
            this.saved = saved;
            this.table = table;
            Text = recordName;
            Controls.Find("lblTitle", true).Single().Text = (id == 0 ? "New " : "Edit ") + recordName;
            if (id == 0) return;

            DALUtility dal = new DALUtility();
            DataRow row = dal.GetRecord(table, id).Tables[0].Rows[0];
            remoteId = Convert.ToString(row["RemoteId"]);
            foreach (TextBox box in Controls.OfType<TextBox>())
            {
                box.Text = Convert.ToString(row[box.Name.Substring(2)]);
            }
        }

        /// <summary>
        /// The trimmed text of the box for that column.
        /// </summary>
        protected string Value(string column)
        {
            return Controls["In" + column].Text.Trim();
        }

        /// <summary>
        /// Saves the row unless its name is empty, then refreshes the list and closes.
        /// </summary>
        protected void Save(Action save)
        {
            if (Value("Name") == "")
            {
                MessageBox.Show("Name is required", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            save();
            saved();
            Close();
        }
    }
}

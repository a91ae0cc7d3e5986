using System;

namespace LORREVEX
{
    /// <summary>
    /// Adds or edits a row of a table of names with a description (SalesClass, PaymentType,
    /// ExpenseClass), then refreshes the list that opened it.
    /// </summary>
    public partial class FrmAddNamedRecord : FrmAddRecord
    {
        /// <summary>
        /// id 0 adds a row; any other id edits the row with that Id.
        /// </summary>
        public FrmAddNamedRecord(Action saved, string table, int id, string recordName)
        {
            InitializeComponent();
            Open(saved, table, id, recordName);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DALUtility dal = new DALUtility();
            Save(() => dal.SaveNameAndDescription(table, remoteId, Value("Name"), Value("Description")));
        }
    }
}

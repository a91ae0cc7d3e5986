using System;

namespace LORREVEX
{
    /// <summary>
    /// Adds or edits a customer or a vendor (name, phone, email, address), then refreshes the
    /// list that opened it.
    /// </summary>
    public partial class FrmAddContact : FrmAddRecord
    {
        /// <summary>
        /// id 0 adds a row to the table (Customer or Vendor); any other id edits the row with that
        /// Id.
        /// </summary>
        public FrmAddContact(Action saved, string table, int id, string recordName)
        {
            InitializeComponent();
            Open(saved, table, id, recordName);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DALUtility dal = new DALUtility();
            Save(() => dal.SaveContact(table, remoteId, Value("Name"), Value("Phone"), Value("Email"), Value("Address")));
        }
    }
}

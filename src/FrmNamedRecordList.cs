using System;
using System.Windows.Forms;
using System.Data;

namespace LORREVEX
{
    /// <summary>
    /// The list of a table of names with a description (PaymentType, ExpenseClass), or of other
    /// columns where a list overrides GetRows and NewDialog (Item): search, add (master sales
    /// point only), edit and delete, each as the user's privileges allow.
    /// </summary>
    public partial class FrmNamedRecordList : Form
    {
        private string table;
        private string privilege;
        private string recordName;
        private string[] columns;
        private DataTable dt;

        /// <summary>
        /// privilege is the form name of the table's UserPrivilege rows; recordName names one row,
        /// as "Payment Type".
        /// </summary>
        public FrmNamedRecordList(string table, string privilege, string recordName) : this(table, privilege, recordName, "Name", "Description")
        {
        }

        /// <summary>
        /// columns are those the list shows, from the rows GetRows gives.
        /// </summary>
        protected FrmNamedRecordList(string table, string privilege, string recordName, params string[] columns)
        {
            InitializeComponent();
            this.table = table;
            this.privilege = privilege;
            this.recordName = recordName;
            this.columns = columns;
            Text = recordName + " List";
            lblTitle.Text = recordName + " List";
            BtnAdd.Text = "+ New " + recordName;
        }

        private void FrmNamedRecordList_Load(object sender, EventArgs e)
        {
            DALUser userDal = new DALUser();
            BtnAdd.Visible = userDal.chkActionPermision(privilege, "add", UserSession.UserId);

            dt = StoreView.NewTable(columns);
            FillGrid();
            StoreView.AddButton(RecordListGridView, "Edit", System.Drawing.Color.DodgerBlue, userDal.chkActionPermision(privilege, "edit", UserSession.UserId));
            StoreView.AddButton(RecordListGridView, "Delete", System.Drawing.Color.Crimson, userDal.chkActionPermision(privilege, "delete", UserSession.UserId));
        }

        /// <summary>
        /// The active rows holding the search text, so a refresh keeps the filter.
        /// </summary>
        public void FillGrid()
        {
            StoreView.Fill(RecordListGridView, dt, GetRows(InSearch.Text));
        }

        protected virtual DataSet GetRows(string search)
        {
            DALUtility dal = new DALUtility();
            return dal.GetActiveRecords(table, search, "Name", "Description");
        }

        /// <summary>
        /// The dialog that adds a row (id 0) or edits the row with that Id.
        /// </summary>
        protected virtual Form NewDialog(int id)
        {
            return new FrmAddNamedRecord(FillGrid, table, id, recordName);
        }

        private void InSearch_KeyUp(object sender, KeyEventArgs e)
        {
            FillGrid();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            DALUtility dal = new DALUtility();
            if (!dal.CheckMaster("Only master sales point can add a " + recordName)) return;

            NewDialog(0).ShowDialog(this);
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string column;
            int id = StoreView.ClickedId(RecordListGridView, e, out column);

            if (column == "Edit")
            {
                NewDialog(id).ShowDialog(this);
            }
            else if (column == "Delete")
            {
                DALUtility dal = new DALUtility();
                dal.DeleteRecord(table, id, "");
                FillGrid();
            }
        }
    }
}

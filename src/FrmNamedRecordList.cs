using System;
using System.Windows.Forms;
using System.Data;

namespace LORREVEX
{
    /// <summary>
    /// The list of a table of names with a description (PaymentType, ExpenseClass): search, add
    /// (master sales point only), edit and delete, each as the user's privileges allow.
    /// </summary>
    public partial class FrmNamedRecordList : Form
    {
        private string table;
        private string privilege;
        private string recordName;
        private DataTable dt;

        /// <summary>
        /// privilege is the form name of the table's UserPrivilege rows; recordName names one row,
        /// as "Payment Type".
        /// </summary>
        public FrmNamedRecordList(string table, string privilege, string recordName)
        {
            InitializeComponent();
            this.table = table;
            this.privilege = privilege;
            this.recordName = recordName;
            Text = recordName + " List";
            lblTitle.Text = recordName + " List";
            BtnAdd.Text = "+ New " + recordName;
        }

        private void FrmNamedRecordList_Load(object sender, EventArgs e)
        {
            DALUser userDal = new DALUser();
            BtnAdd.Visible = userDal.chkActionPermision(privilege, "add", UserSession.UserId);

            dt = StoreView.NewTable("Name", "Description");
            FillGrid();
            StoreView.AddButton(RecordListGridView, "Edit", System.Drawing.Color.DodgerBlue, userDal.chkActionPermision(privilege, "edit", UserSession.UserId));
            StoreView.AddButton(RecordListGridView, "Delete", System.Drawing.Color.Crimson, userDal.chkActionPermision(privilege, "delete", UserSession.UserId));
        }

        /// <summary>
        /// The active rows holding the search text, so a refresh keeps the filter.
        /// </summary>
        public void FillGrid()
        {
            DALUtility dal = new DALUtility();
            DataSet ds = dal.GetActiveRecords(table, InSearch.Text, "Name", "Description");
            StoreView.Fill(RecordListGridView, dt, ds);
        }

        private void InSearch_KeyUp(object sender, KeyEventArgs e)
        {
            FillGrid();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            DALUtility dal = new DALUtility();
            if (!dal.CheckMaster("Only master sales point can add a " + recordName)) return;

            FrmAddNamedRecord f = new FrmAddNamedRecord(FillGrid, table, 0, recordName);
            f.ShowDialog(this);
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string column;
            int id = StoreView.ClickedId(RecordListGridView, e, out column);

            if (column == "Edit")
            {
                FrmAddNamedRecord f = new FrmAddNamedRecord(FillGrid, table, id, recordName);
                f.ShowDialog(this);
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

/*
 * Shows sales-class records in a grid with a search box, per-row Edit and Delete buttons, and a
 * button for adding a new class. Load builds the shared table dt and then calls FillGrid. FillGrid
 * and the search handler both clear dt, fetch a DataSet from DALSalesClass and pass it to
 * SetGridRecord, which copies the rows into dt and binds it to the grid. Button_CellClick reads
 * the hidden Id and RemoteId of the clicked row, then either stores the Id in SelectedId and opens
 * the edit dialog, or deletes the record and reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    public partial class FrmTransactionClassList : Form
    {
        /// <summary>
        /// Id of the row whose Edit button was last clicked; it is set just before the edit dialog
        /// opens, and this form is passed to that dialog.
        /// </summary>
        public int SelectedId { get; set; }

        /// <summary>
        /// Single table behind the grid, created once in Load and reused: ClearGrid empties its
        /// rows and SetGridRecord refills the same instance, so FillGrid or ClearGrid called before
        /// Load would find it null.
        /// </summary>
        DataTable dt;

        public FrmTransactionClassList()
        {
            InitializeComponent();

        }

        private void FrmTransactionClassList_Load(object sender, EventArgs e)
        {
            // All five columns hold strings, including Id, which Button_CellClick parses back to
            // an int.
            dt = new DataTable();

            DataColumn Id = new DataColumn("Id", System.Type.GetType("System.String"));
            dt.Columns.Add(Id);

            DataColumn RemoteId = new DataColumn("RemoteId", System.Type.GetType("System.String"));
            dt.Columns.Add(RemoteId);

            DataColumn SN = new DataColumn("SN", System.Type.GetType("System.String"));
            dt.Columns.Add(SN);

            DataColumn Name = new DataColumn("Name", System.Type.GetType("System.String"));
            dt.Columns.Add(Name);

            DataColumn Description = new DataColumn("Description", System.Type.GetType("System.String"));
            dt.Columns.Add(Description);

            FillGrid();
        }

        /// <summary>
        /// Runs on every key release, even for keys that leave the text unchanged, and replaces the
        /// grid contents with the search result for the whole current text.
        /// </summary>
        private void InSearchSalesClass_KeyUp(object sender, KeyEventArgs e)
        {
            string searchText = InSearchSalesClass.Text;
            ClearGrid();

            DALSalesClass dALSalesClass = new DALSalesClass();
            DataSet ds = dALSalesClass.SearchSalesClass(searchText);
            SetGridRecord(ds);
        }

        public void FillGrid()
        {
            ClearGrid();

            DALSalesClass dALSalesClass = new DALSalesClass();
            DataSet ds = dALSalesClass.GetSalesClass();
            SetGridRecord(ds);
        }

        public void SetGridRecord(DataSet ds)
        {
            int count = 0;

            // Only the first table of the DataSet is read, and SN is a 1-based running number, so
            // a search that returns three rows shows them as 1, 2 and 3 whatever their Id.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                count++;
                DataRow dr = dt.NewRow();

                dr["Id"] = Convert.ToString(row["Id"]);
                dr["RemoteId"] = Convert.ToString(row["RemoteId"]);
                dr["SN"] = count.ToString();
                dr["Name"] = Convert.ToString(row["Name"]);
                dr["Description"] = Convert.ToString(row["Description"]);

                dt.Rows.Add(dr);
            }

            TransactionTypeListGridView.DataSource = dt;

            TransactionTypeListGridView.Columns["SN"].Width = 50;
            TransactionTypeListGridView.Columns["Name"].Width = 100;
            TransactionTypeListGridView.Columns["Description"].Width = 200;

            // Button columns are not bound to dt and stay in the grid across refills, so each is
            // added only when it is not found by name; without these checks every FillGrid or
            // search would add another Edit and Delete pair.
            if (TransactionTypeListGridView.Columns["Edit"] == null)
            {
                DataGridViewCellStyle editStyle = new DataGridViewCellStyle();
                editStyle.BackColor = Color.DodgerBlue;
                editStyle.ForeColor = Color.White;

                DataGridViewButtonColumn buttonEdit = new DataGridViewButtonColumn();
                buttonEdit.Name = "Edit";
                buttonEdit.Text = "Edit";
                buttonEdit.FlatStyle = FlatStyle.Popup;
                buttonEdit.Resizable = DataGridViewTriState.True;
                buttonEdit.UseColumnTextForButtonValue = true;
                // Index 5 puts Edit right after the five data columns at 0 to 4, and Delete
                // follows at 6; UseColumnTextForButtonValue shows the column Text on every row.
                TransactionTypeListGridView.Columns.Insert(5, buttonEdit);
                TransactionTypeListGridView.Columns[5].Width = 50;
                TransactionTypeListGridView.Columns[5].DefaultCellStyle = editStyle;
            }

            if (TransactionTypeListGridView.Columns["Delete"] == null)
            {
                DataGridViewCellStyle deleteStyle = new DataGridViewCellStyle();
                deleteStyle.BackColor = System.Drawing.Color.Crimson;
                deleteStyle.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn buttonDelete = new DataGridViewButtonColumn();
                buttonDelete.Name = "Delete";
                buttonDelete.Text = "Delete";
                buttonDelete.FlatStyle = FlatStyle.Popup;
                buttonDelete.Resizable = DataGridViewTriState.True;
                buttonDelete.UseColumnTextForButtonValue = true;
                TransactionTypeListGridView.Columns.Insert(6, buttonDelete);
                TransactionTypeListGridView.Columns[6].Width = 50;
                TransactionTypeListGridView.Columns[6].DefaultCellStyle = deleteStyle;
            }

            // Id and RemoteId are hidden but kept, because Button_CellClick reads both from the
            // clicked row.
            TransactionTypeListGridView.Columns["Id"].Visible = false;
            TransactionTypeListGridView.Columns["RemoteId"].Visible = false;
        }

        public void ClearGrid()
        {
            // Removes rows only; the column schema built in Load stays.
            dt.Clear();
            TransactionTypeListGridView.DataSource = dt;
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ignore click on new row
            if (e.RowIndex == TransactionTypeListGridView.NewRowIndex || e.RowIndex < 0)
                return;

            int RowIndex = e.RowIndex;

            int IdCol = TransactionTypeListGridView.Columns["Id"].Index;
            int RemoteIdCol = TransactionTypeListGridView.Columns["RemoteId"].Index;

            int Id = Convert.ToInt32(TransactionTypeListGridView.Rows[RowIndex].Cells[IdCol].Value);
            string RemoteId = Convert.ToString(TransactionTypeListGridView.Rows[RowIndex].Cells[RemoteIdCol].Value);

            // Clicks on ordinary data cells match neither button column and fall through with no
            // action.
            if (e.ColumnIndex == TransactionTypeListGridView.Columns["Edit"].Index)
            {
                // ShowDialog blocks until the dialog closes, so SelectedId holds this row's Id for
                // as long as the dialog is open.
                SelectedId = Id;
                FrmAddTransactionClassSingle f = new FrmAddTransactionClassSingle(this,"TRANS-CLASS-LIST");
                f.ShowDialog(this);
            }
            else if (e.ColumnIndex == TransactionTypeListGridView.Columns["Delete"].Index)
            {
                // delete sales class
                DALUtility dal = new DALUtility();
                // FillGrid reloads the full list, so a filter typed in the search box is no longer
                // applied.
                dal.DeleteRecord("SalesClass", Id, RemoteId);

                // refresh list
                FillGrid();
            }
        }

        private void BtnAddTransactionClass_Click(object sender, EventArgs e)
        {
            DALUtility dal = new DALUtility();
            // When CheckMaster returns false, the handler returns before the add form is created;
            // the message text is passed to that check.
            if (!dal.CheckMaster("Only master sales point ...."))
            {
                return;
            }

            FrmAddTransactionClass f = new FrmAddTransactionClass(this);
            f.ShowDialog(this);
        }
    }
}

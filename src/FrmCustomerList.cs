/*
 * Shows customers in a grid with per-row Payment, Transactions, Edit and Delete buttons, and hides
 * the actions the current user lacks permission for. On load the form builds one DataTable with
 * eight string columns, then FillGrid clears it, fetches customers from DALCustomer, and
 * SetGridRecord copies each row in, adding a balance per customer. Typing in the search box
 * repeats the same clear, fetch and fill path with the box's text. A cell click reads the row's
 * hidden Id and RemoteId, then opens the matching form, or deletes the customer and reloads the
 * grid.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace LORREVEX
{
    public partial class FrmCustomerList : Form
    {
        /// <summary>
        /// Holds the id of the row whose Edit button was last clicked; it is set just before the
        /// edit dialog opens, and that dialog is given this form.
        /// </summary>
        public int SelectedId { get; set; }

        public string SelectedName { get; set; }

        /// <summary>
        /// Created in Load and reused by SetGridRecord to check the edit and delete permissions
        /// when those button columns are first added.
        /// </summary>
        private DALUser userDal;
        /// <summary>
        /// The one table bound to the grid for the form's lifetime; it is emptied and refilled
        /// rather than replaced, so the grid keeps its added button columns.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// The parent MDI window, used as the container for transaction forms opened from this
        /// list.
        /// </summary>
        private FrmMDI frmMDI;

        public FrmCustomerList(FrmMDI frmMDI)
        {
            InitializeComponent();
            this.frmMDI = frmMDI;
        }

        private void FrmCustomerList_Load(object sender, EventArgs e)
        {
            SetPermission();
            userDal= new DALUser();
            // The add button is hidden if the user lacks the customer add permission;
            // SetPermission above makes the same check.
            if (!userDal.chkActionPermision("customer", "add", UserSession.UserId)) BtnAddCustomer.Visible = false;

            // All columns hold strings, and their order gives the eight data columns grid indices
            // 0 to 7, ahead of the button columns inserted from index 8.
            dt = new DataTable();
            DataColumn Id = new DataColumn("Id", System.Type.GetType("System.String"));
            dt.Columns.Add(Id);

            DataColumn ColRemoteId = new DataColumn("RemoteId", System.Type.GetType("System.String"));
            dt.Columns.Add(ColRemoteId);

            DataColumn ColSN = new DataColumn("SN", System.Type.GetType("System.String"));
            dt.Columns.Add(ColSN);

            DataColumn ColName = new DataColumn("Name", System.Type.GetType("System.String"));
            dt.Columns.Add(ColName);

            DataColumn ColPhone = new DataColumn("Phone", System.Type.GetType("System.String"));
            dt.Columns.Add(ColPhone);

            DataColumn ColEmail = new DataColumn("Email", System.Type.GetType("System.String"));
            dt.Columns.Add(ColEmail);

            DataColumn ColAddress = new DataColumn("Address", System.Type.GetType("System.String"));
            dt.Columns.Add(ColAddress);

            DataColumn ColBalance = new DataColumn("Balance", System.Type.GetType("System.String"));
            dt.Columns.Add(ColBalance);

            FillGrid();
        }

        /// <summary>
        /// The public reload path, also called after a delete; it clears the table before filling
        /// so rows are not added twice.
        /// </summary>
        public void FillGrid()
        {
            ClearGrid();
            DALCustomer dal = new DALCustomer();
            DataSet ds = dal.GetCustomer();

            SetGridRecord(ds);
        }

        private void SetPermission()
        {
            DALUser dal = new DALUser();
            if (!dal.chkActionPermision("customer", "add", UserSession.UserId)) BtnAddCustomer.Visible = false;
        }

        /// <summary>
        /// Runs on every key release and reloads the list filtered by the current text, including
        /// when the box is empty.
        /// </summary>
        private void InSearchCustomer_Keyup(object sender, KeyEventArgs e)
        {
            string searchText = InSearchCustomer.Text;
            ClearGrid();

            DALCustomer dal = new DALCustomer();
            DataSet ds = dal.GetCustomer(searchText);

            SetGridRecord(ds);
        }

        private void BtnAddCustomer_Click(object sender, EventArgs e)
        {
            DALUtility dalUtility = new DALUtility();
            // Returns without opening anything when CheckMaster returns false; otherwise the add
            // dialog opens modally with this form passed in.
            if (!dalUtility.CheckMaster("Only master sales point ....")) return;

            FrmAddCustomer frmAddCust = new FrmAddCustomer(this);
            frmAddCust.ShowDialog(this);
        }

        /// <summary>
        /// Appends one table row per customer, then binds the table and sets up the button columns;
        /// callers clear the table first, or the rows would be added twice.
        /// </summary>
        public void SetGridRecord(DataSet ds)
        {
            // Serial numbers restart at 1 on each call, so after a search the shown rows are
            // numbered 1, 2, 3 and do not keep their earlier numbers.
            int SN = 0;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DALCustomer dalCustomer = new DALCustomer();

                SN = SN + 1;
                string remoteCustomerId = Convert.ToString(row["RemoteId"]);
                DataRow dr = dt.NewRow();

                dr["Id"] = Convert.ToString(row["Id"]);
                dr["RemoteId"] = remoteCustomerId;
                dr["SN"] = SN.ToString();
                dr["Name"] = Convert.ToString(row["Name"]);
                dr["Phone"] = Convert.ToString(row["Phone"]);
                dr["Email"] = Convert.ToString(row["Email"]);
                dr["Address"] = Convert.ToString(row["Address"]);
                // The balance comes from a separate GetCustomerBalance call per customer, keyed by
                // RemoteId, so a list of 50 customers makes 50 such calls.
                dr["Balance"] = dalCustomer.GetCustomerBalance(remoteCustomerId);

                dt.Rows.Add(dr);
            }

            CustomerListGridView.DataSource = dt;
            CustomerListGridView.Columns["SN"].Width = 100;

            // The button columns go after the eight data columns: Payment at 8, Transactions at 9,
            // Edit at 10 and Delete at 11.
            int coloumn = 8;
            // Each button column is added only when it is absent, so later loads and searches
            // reuse the columns created on the first call.
            if (CustomerListGridView.Columns["Payment"] == null)
            {
                ////adding command button cell
                DataGridViewCellStyle dvViewCellPayment = new DataGridViewCellStyle();
                dvViewCellPayment.BackColor = System.Drawing.Color.Green;
                dvViewCellPayment.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn btnPayment = new DataGridViewButtonColumn();
                btnPayment.Name = "Payment";
                btnPayment.Text = "Payment";
                btnPayment.Resizable = DataGridViewTriState.True;
                btnPayment.FlatStyle = FlatStyle.Popup;
                btnPayment.UseColumnTextForButtonValue = true;

                CustomerListGridView.Columns.Insert(coloumn, btnPayment);
                CustomerListGridView.Columns[coloumn].Width = 60;
                CustomerListGridView.Columns[coloumn].DefaultCellStyle = dvViewCellPayment;
            }

            ////adding command button cell
            coloumn = coloumn + 1;
            if (CustomerListGridView.Columns["Transactions"] == null)
            {
                DataGridViewCellStyle dvViewCellBtnTrans = new DataGridViewCellStyle();
                dvViewCellBtnTrans.BackColor = System.Drawing.Color.Green;
                dvViewCellBtnTrans.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn btnTransactions = new DataGridViewButtonColumn();
                btnTransactions.Name = "Transactions";
                btnTransactions.Text = "Transactions";
                btnTransactions.Resizable = DataGridViewTriState.True;
                btnTransactions.FlatStyle = FlatStyle.Popup;
                btnTransactions.UseColumnTextForButtonValue = true;

                CustomerListGridView.Columns.Insert(coloumn, btnTransactions);
                CustomerListGridView.Columns[coloumn].Width = 70;
                CustomerListGridView.Columns[coloumn].DefaultCellStyle = dvViewCellBtnTrans;
            }

            ////adding command button cell
            coloumn = coloumn + 1;
            if (CustomerListGridView.Columns["Edit"] == null)
            {
                DataGridViewCellStyle dvViewCellEdit = new DataGridViewCellStyle();
                dvViewCellEdit.BackColor = System.Drawing.Color.DodgerBlue;
                dvViewCellEdit.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn btnEdit = new DataGridViewButtonColumn();
                btnEdit.Name = "Edit";
                btnEdit.Text = "Edit";
                btnEdit.Resizable = DataGridViewTriState.True;
                btnEdit.FlatStyle = FlatStyle.Popup;
                btnEdit.UseColumnTextForButtonValue = true;

                CustomerListGridView.Columns.Insert(coloumn, btnEdit);
                // The permission is checked only when the column is created, so the visibility set
                // here holds for the rest of the form's lifetime.
                if (!userDal.chkActionPermision("customer", "edit", UserSession.UserId)) CustomerListGridView.Columns[coloumn].Visible = false;
                CustomerListGridView.Columns[coloumn].Width = 40;
                CustomerListGridView.Columns[coloumn].DefaultCellStyle = dvViewCellEdit;
            }

            ////adding command button cell
            coloumn = coloumn + 1;
            if (CustomerListGridView.Columns["Delete"] == null)
            {
                DataGridViewCellStyle dvViewCellDelete = new DataGridViewCellStyle();
                dvViewCellDelete.BackColor = System.Drawing.Color.Crimson;
                dvViewCellDelete.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn btnDelete = new DataGridViewButtonColumn();
                btnDelete.Name = "Delete";
                btnDelete.Text = "Delete";
                btnDelete.FlatStyle = FlatStyle.Popup;
                btnDelete.Resizable = DataGridViewTriState.True;
                btnDelete.UseColumnTextForButtonValue = true;

                CustomerListGridView.Columns.Insert(coloumn, btnDelete);
                if (!userDal.chkActionPermision("customer", "delete", UserSession.UserId)) CustomerListGridView.Columns[coloumn].Visible = false;
                CustomerListGridView.Columns[coloumn].Width = 42;
                CustomerListGridView.Columns[coloumn].DefaultCellStyle = dvViewCellDelete;
            }

            // These columns are hidden but kept in the grid, because the click handler reads Id
            // and RemoteId from the row's cells.
            CustomerListGridView.Columns["Id"].Visible = false;
            CustomerListGridView.Columns["RemoteId"].Visible = false;
        }

        public void ClearGrid()
        {
            // Clear removes the rows but keeps the column definitions.
            dt.Clear();
            CustomerListGridView.DataSource = dt;
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, which has index -1, or on the new-row placeholder carry no
            // customer and are ignored.
            if (e.RowIndex == CustomerListGridView.NewRowIndex || e.RowIndex < 0) return;

            int rowIndex = e.RowIndex;

            int colIndexId = CustomerListGridView.Columns["Id"].Index;
            int colIndexRemoteId = CustomerListGridView.Columns["RemoteId"].Index;
            int colIndexName = CustomerListGridView.Columns["Name"].Index;

            // These values are read before the clicked column is checked, so a click on any cell
            // of a data row converts its Id to an integer.
            int customerId = Convert.ToInt32(CustomerListGridView.Rows[rowIndex].Cells[colIndexId].Value);
            string remoteCustomerId = Convert.ToString(CustomerListGridView.Rows[rowIndex].Cells[colIndexRemoteId].Value);
            string cusName = Convert.ToString(CustomerListGridView.Rows[rowIndex].Cells[colIndexName].Value);

            // button id
            if (e.ColumnIndex == CustomerListGridView.Columns["Payment"].Index)
            {
                // Payment and Transactions are keyed by RemoteId, while Edit and Delete use the
                // local Id.
                FrmAddCustomerPayment frmPayment = new FrmAddCustomerPayment(this, remoteCustomerId, cusName );
                frmPayment.ShowDialog(this);
            }
            else if (e.ColumnIndex == CustomerListGridView.Columns["Transactions"].Index)
            {
                FrmCustomerTrans frmCustTrans = new FrmCustomerTrans(remoteCustomerId, cusName);
                // Opened non-modally inside the MDI parent at a fixed offset, so several
                // transaction windows can be open at once.
                frmCustTrans.MdiParent = frmMDI;
                frmCustTrans.Top = 50;
                frmCustTrans.Left = 100;
                frmCustTrans.Show();
                frmCustTrans.Focus();
            }
            else if (e.ColumnIndex == CustomerListGridView.Columns["Edit"].Index)
            {
                this.SelectedId = customerId;

                FrmAddCustomerSingle frmCustomer = new FrmAddCustomerSingle(this, "CUSTOMER-LIST");
                frmCustomer.ShowDialog(this);
            }
            else if (e.ColumnIndex == CustomerListGridView.Columns["Delete"].Index)
            {
                DALUtility dalUtility = new DALUtility();
                // The customer is deleted as soon as the button is clicked, and FillGrid then
                // reloads the unfiltered list, so any search filter no longer applies to the shown
                // rows.
                dalUtility.DeleteRecord("Customer", customerId, "");
                FillGrid();
            }
        }
    }
}

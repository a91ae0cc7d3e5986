/*
 * Lists one customer's transactions with a running balance and a Delete button on each row that
 * appears only for users with the sales delete permission. The constructor stores the customer id
 * and name; Load sets the title, builds eight string columns and calls FillGrid, which fetches the
 * customer's transactions and hands them to SetGrid. Searching reloads through
 * GetCustomerTransSearch, or loads the unfiltered list when the box is empty. SetGrid clears the
 * table itself, recomputes balances from zero and adds the Delete column once.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace LORREVEX
{
    public partial class FrmCustomerTrans : Form
    {
        /// <summary>
        /// Created in Load and reused by every reload, so SetGrid and ClearGrid need Load to have
        /// run first.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Supplied by the caller; the customer list passes the customer's RemoteId here.
        /// </summary>
        string customerId;

        string customerName;

        public FrmCustomerTrans(string custId, string custName)
        {
            InitializeComponent();
            customerId = custId;
            customerName = custName;
        }

        private void FrmCustomerTrans_Load(object sender, EventArgs e)
        {
            labelCustomerName.Text = customerName + " Transaction(s)";

            dt = new DataTable();
            DataColumn Id = new DataColumn("Id", System.Type.GetType("System.String"));
            dt.Columns.Add(Id);

            DataColumn ColSN = new DataColumn("SN", System.Type.GetType("System.String"));
            dt.Columns.Add(ColSN);

            DataColumn ColPayment = new DataColumn("Payment Type", System.Type.GetType("System.String"));
            dt.Columns.Add(ColPayment);

            DataColumn ColDate = new DataColumn("Date", System.Type.GetType("System.String"));
            dt.Columns.Add(ColDate);

            DataColumn ColAccountType = new DataColumn("Txn. Type", System.Type.GetType("System.String"));
            dt.Columns.Add(ColAccountType);

            DataColumn ColInvoiceAmount = new DataColumn("Invoice Amount", System.Type.GetType("System.String"));
            dt.Columns.Add(ColInvoiceAmount);

            DataColumn ColPayAmount = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(ColPayAmount);

            DataColumn ColCalBalance = new DataColumn("Balance", System.Type.GetType("System.String"));
            dt.Columns.Add(ColCalBalance);

            FillGrid();
        }

        private void FillGrid()
        {
            DALCustomer dal = new DALCustomer();
            DataSet ds = dal.GetCustomerTrans(customerId);
            SetGrid(ds);
        }

        private void InSearchCustomerTrans_Keyup(object sender, KeyEventArgs e)
        {
            DALCustomer dal = new DALCustomer();
            string searchText = InSearchCustomerTrans.Text;

            // An empty box returns to the full list instead of running a search with empty text.
            if (string.IsNullOrEmpty(searchText))
            {
                DataSet ds = dal.GetCustomerTrans(customerId);
                SetGrid(ds);
            }
            else
            {
                DataSet ds = dal.GetCustomerTransSearch(customerId, searchText);
                SetGrid(ds);
            }
        }

        private void SetGrid(DataSet ds)
        {
            // Clearing here gives every caller a fresh table, so FillGrid and the search handler
            // need not clear it themselves.
            ClearGrid();

            int SN = 0;
            // The running balance follows the row order of the DataSet and starts at zero, so a
            // search result shows a running total of the matching rows only.
            decimal bal = 0.00M;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                SN = SN + 1;

                string accountType = Convert.ToString(row["RefType"]);
                decimal amount = Convert.ToDecimal(row["Amount"]);
                decimal payment = Convert.ToDecimal(row["Payment"]);

                // INVOICE rows add Amount and RECEIPT rows subtract Payment, and any other type
                // leaves the balance unchanged. For an invoice of 500 followed by a receipt with
                // payment 200, the Balance column shows 500 and then 300.
                if (accountType == "INVOICE") bal = bal + amount;
                else if (accountType == "RECEIPT") bal = bal - payment;

                DataRow dr = dt.NewRow();

                dr["Id"] = Convert.ToString(row["Id"]);
                dr["SN"] = SN.ToString();
                dr["Payment Type"] = Convert.ToString(row["PaymentType"]);
                // The stored date is rewritten as day/month/year text for display.
                dr["Date"] = Convert.ToDateTime(row["Date"]).ToString("dd/MM/yyyy");
                dr["Txn. Type"] = accountType;
                dr["Invoice Amount"] = amount;
                dr["Payment"] = payment;
                dr["Balance"] = bal;

                dt.Rows.Add(dr);
            }

            CustTransListGridView.DataSource = dt;
            CustTransListGridView.Columns[0].Width = 100;

            // Added only on the first call; the permission is checked under the sales module, not
            // customer.
            if (CustTransListGridView.Columns["Delete"] == null)
            {
                DALUser dalU = new DALUser();
                bool visibleParameter = dalU.chkActionPermision("sales", "delete", UserSession.UserId);

                //Adding delete command button Cell
                DataGridViewCellStyle dvViewCellDelete = new DataGridViewCellStyle();
                dvViewCellDelete.BackColor = System.Drawing.Color.Crimson;
                dvViewCellDelete.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn btnDelete = new DataGridViewButtonColumn();
                btnDelete.Name = "Delete";
                btnDelete.Text = "Delete";
                btnDelete.FlatStyle = FlatStyle.Popup;
                btnDelete.Resizable = DataGridViewTriState.True;
                btnDelete.UseColumnTextForButtonValue = true;

                // Index 8 places the button after the eight data columns.
                CustTransListGridView.Columns.Insert(8, btnDelete);

                if (!visibleParameter) CustTransListGridView.Columns[8].Visible = false;
                CustTransListGridView.Columns[8].Width = 50;
                CustTransListGridView.Columns[8].DefaultCellStyle = dvViewCellDelete;
            }

            // Hidden but still read by the click handler to find the transaction id.
            CustTransListGridView.Columns["Id"].Visible = false;
        }

        public void ClearGrid()
        {
            dt.Clear();
            CustTransListGridView.DataSource = dt;
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex == CustTransListGridView.NewRowIndex || e.RowIndex < 0) return;

            int rowIndex = e.RowIndex;

            int colIndexId = CustTransListGridView.Columns["Id"].Index;

            int id = Convert.ToInt32(CustTransListGridView.Rows[rowIndex].Cells[colIndexId].Value);

            if (e.ColumnIndex == CustTransListGridView.Columns["Delete"].Index)
            {
                DALUtility dalUtility = new DALUtility();
                // Deletes the transaction as soon as the button is clicked and reloads with
                // FillGrid, which ignores any search text.
                dalUtility.DeleteRecord("CustomerTrans", id, "");
                FillGrid();
            }
        }
    }
}

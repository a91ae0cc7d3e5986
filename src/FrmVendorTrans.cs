/*
 * Shows one vendor's transactions in a grid with a running balance, filters them by the search box
 * and deletes rows through a button column. Load builds the table's seven string columns once and
 * then calls FillGrid. The search box's KeyUp and a Delete click both call FillGrid again, which
 * empties that same table and refills it from DALVendor. ClearGrid and FillGrid both use dt, so
 * neither may run before Load has created it. After a delete the grid reloads the unfiltered list,
 * even if text is still in the search box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    public partial class FrmVendorTrans : Form
    {
        /// <summary>
        /// Grid data source, created once in Load and then emptied and refilled by every FillGrid.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Passed to each DALVendor query; only the constructor sets it.
        /// </summary>
        private string vendorId;
        private string vendorName;

        public FrmVendorTrans(string vendId, string name)
        {
            InitializeComponent();
            vendorId   = vendId;
            vendorName = name;
        }

        private void FrmVendorTrans_Load(object sender, EventArgs e)
        {
            lblTitle.Text = vendorName + " Transaction(s)";

            dt = new DataTable();

            DataColumn ColId = new DataColumn("Id", System.Type.GetType("System.String"));
            dt.Columns.Add(ColId);

            DataColumn ColSN = new DataColumn("SN", System.Type.GetType("System.String"));
            dt.Columns.Add(ColSN);

            DataColumn ColDate = new DataColumn("Date", System.Type.GetType("System.String"));
            dt.Columns.Add(ColDate);

            DataColumn ColTransType = new DataColumn("Trans. Type", System.Type.GetType("System.String"));
            dt.Columns.Add(ColTransType);

            DataColumn ColBillAmount = new DataColumn("Bill Amount", System.Type.GetType("System.String"));
            dt.Columns.Add(ColBillAmount);

            DataColumn ColPayment = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(ColPayment);

            DataColumn ColBalance = new DataColumn("Balance", System.Type.GetType("System.String"));
            dt.Columns.Add(ColBalance);

            FillGrid();
        }

        /// <summary>
        /// An empty box brings back the full ledger, otherwise the rows whose type or payment type
        /// holds the text.
        /// </summary>
        private void InSearchVendorTrans_KeyUp(object sender, KeyEventArgs e)
        {
            FillGrid(InSearchVendorTrans.Text);
        }

        private void FillGrid(string search = "")
        {
            ClearGrid();
            DALVendor dal = new DALVendor();
            // A null or empty search loads the whole list; any other text goes to the search query
            // instead.
            DataSet records = string.IsNullOrEmpty(search) ? dal.GetVendorTransList(vendorId) : dal.GetVendorTransSearch(vendorId, search);

            int count = 0;
            // The running balance restarts at zero on each fill, so while a filter is active it
            // sums only the matched rows.
            decimal bal = 0;
            foreach (DataRow dsrow in records.Tables[0].Rows)
            {
                count++;

                string refType  = Convert.ToString(dsrow["RefType"]);
                decimal amount = Convert.ToDecimal(dsrow["Amount"]);
                decimal payment = Convert.ToDecimal(dsrow["Payment"]);

                // Bills add Amount and payments subtract Payment; any other type leaves the
                // balance unchanged. Example: PURCHASE 500 followed by PAYMENT 200 shows balances
                // 500, then 300.
                if (refType == "EXPENSE" || refType == "PURCHASE")
                {
                    bal = bal + amount;
                }
                else if(refType == "PAYMENT")
                {
                    bal = bal - payment;
                }

                DataRow dr = dt.NewRow();
                dr["Id"]            = Convert.ToString(dsrow["Id"]);
                // SN numbers rows from 1 in the order the query returned them.
                dr["SN"]            = count.ToString();
                dr["Date"]          = dsrow["Date"].ToString();
                dr["Trans. Type"]   = refType;
                dr["Bill Amount"]   = amount;
                dr["Payment"]       = payment;
                dr["Balance"]       = bal;
                dt.Rows.Add(dr);
            }

            VendTransListGridView.DataSource = dt;
            VendTransListGridView.Columns[0].Width = 100;

            // The null check stops repeated fills from adding a second Delete column; index 7
            // places it after the seven data columns.
            if(VendTransListGridView.Columns["Delete"] == null)
            {
                var btnCell = new DataGridViewCellStyle();
                btnCell.BackColor = Color.Crimson;
                btnCell.ForeColor = Color.White;

                DataGridViewButtonColumn Col = new DataGridViewButtonColumn();
                Col.Name = "Delete";
                Col.Text = "Delete";
                Col.FlatStyle = FlatStyle.Popup;
                Col.Resizable = DataGridViewTriState.True;
                Col.UseColumnTextForButtonValue = true;
                VendTransListGridView.Columns.Insert(7, Col);
                VendTransListGridView.Columns[7].Width = 50;
                VendTransListGridView.Columns[7].DefaultCellStyle = btnCell;
            }

            // Id stays bound so that CellClick can read it, but it is hidden from view.
            VendTransListGridView.Columns["Id"].Visible = false;
        }

        public void ClearGrid()
        {
            dt.Clear();
            VendTransListGridView.DataSource = dt;
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored here.
            if (e.RowIndex == this.VendTransListGridView.NewRowIndex ||
                          e.RowIndex < 0)
                return;

            //Get Transaction Id
            int indx = e.RowIndex;
            int colIndex = VendTransListGridView.Columns["Id"].Index;
            int id = Convert.ToInt32(VendTransListGridView.Rows[indx].Cells[colIndex].Value);

            // The Id is read on every row click, but only a click in the Delete column acts on it.
            if (e.ColumnIndex == VendTransListGridView.Columns["Delete"].Index)
            {
                //Call Delete function
                DALUtility dalUtil = new DALUtility();
                dalUtil.DeleteRecord("VendorTrans", id, "");
                FillGrid();
            }
        }



    }
}

/*
 * Lists expenses in a grid through one six-column table, refilled on load, on each key release in
 * the search box and after a delete. The Delete button column is added after the first fill and is
 * passed whether the user may delete expenses; clicking it deletes the VendorTrans row with the
 * clicked id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// The expenses (vendor ledger rows of RefType EXPENSE) with their vendor and expense class:
    /// search and delete.
    /// </summary>
    public partial class FrmExpenseList : Form
    {
        private DataTable dt;

        public FrmExpenseList()
        {
            InitializeComponent();
        }

        private void FrmExpenseList_Load(object sender, EventArgs e)
        {
            // dt is made once here and reused by every FillGrid, so FillGrid relies on Load having
            // run first.
            dt = StoreView.NewTable("Date", "Vendor", "Expense Type", "Name", "Description", "Amount");
            FillGrid();

            DALUser userDal = new DALUser();
            StoreView.AddButton(ExpenseListGridView, "Delete", System.Drawing.Color.Crimson, userDal.chkActionPermision("expense", "delete", UserSession.UserId));
        }

        public void FillGrid()
        {
            DALVendor dal = new DALVendor();
            StoreView.Fill(ExpenseListGridView, dt, dal.GetExpenseList(InSearch.Text));
        }

        private void InSearch_KeyUp(object sender, KeyEventArgs e)
        {
            FillGrid();
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string column;
            int id = StoreView.ClickedId(ExpenseListGridView, e, out column);

            // Clicks on any other column do nothing.
            if (column == "Delete")
            {
                DALUtility dal = new DALUtility();
                dal.DeleteRecord("VendorTrans", id, "");
                FillGrid();
            }
        }
    }
}

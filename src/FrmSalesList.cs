/*
 * Sales rows from DALSales.GetSalesList, filtered by the search box, are copied into a StoreView
 * table and shown in the grid. A Delete button column follows, visible only with the user's sales
 * delete privilege; its click deletes that sale and reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// The sales and quotations with their customer, opened by FrmMDI's menu: search and delete.
    /// Deleting a sale takes back its stock movements and its ledger rows.
    /// </summary>
    public partial class FrmSalesList : Form
    {
        /// <summary>
        /// Made once in Load and reused; FillGrid before Load would fail in StoreView.Fill's
        /// dt.Clear().
        /// </summary>
        private DataTable dt;

        public FrmSalesList(FrmMDI frmMDI)
        {
            InitializeComponent();
        }

        private void FrmSalesList_Load(object sender, EventArgs e)
        {
            dt = StoreView.NewTable("Date", "Invoice No", "Customer", "Type", "Total", "Paid");
            FillGrid();

            DALUser userDal = new DALUser();
            // Added after the first fill; without the privilege the column is hidden, not left
            // out.
            StoreView.AddButton(SalesListGridView, "Delete", System.Drawing.Color.Crimson, userDal.chkActionPermision("sales", "delete", UserSession.UserId));
        }

        public void FillGrid()
        {
            DALSales dal = new DALSales();
            StoreView.Fill(SalesListGridView, dt, dal.GetSalesList(InSearch.Text));
        }

        private void InSearch_KeyUp(object sender, KeyEventArgs e)
        {
            FillGrid();
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string column;
            // A header click returns 0 with an empty column name, so nothing is deleted.
            int id = StoreView.ClickedId(SalesListGridView, e, out column);

            if (column == "Delete")
            {
                DALSales dal = new DALSales();
                dal.DeleteSales(id);
                // Reloads with the current search text.
                FillGrid();
            }
        }
    }
}

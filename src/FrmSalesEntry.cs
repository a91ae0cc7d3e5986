/*
 * Builds a sale or quotation: Load fills the customer, payment type and item lists and binds an
 * in-memory lines table to the grid. Adding a line, removing one or editing the discount each
 * recompute the shown total from that table. Saving writes the header first, then each line, and
 * for a sale also stock movements and customer ledger entries, all keyed by the header's RemoteId.
 * It then resets the form for the next entry. Every handler uses the lines table, which exists
 * only after Load has run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// A new sale or quotation (Sales.OnHold 1): the customer, the payment type, item lines at the
    /// item's sales rate, a discount and the amount paid.
    /// </summary>
    public partial class FrmSalesEntry : Form
    {
        /// <summary>
        /// The lines: ItemId (the item's RemoteId), Item, Quantity, Rate and Amount.
        /// </summary>
        private DataTable lines;

        public FrmSalesEntry()
        {
            InitializeComponent();
        }

        private void FrmSalesEntry_Load(object sender, EventArgs e)
        {
            DALUser userDal = new DALUser();
            // Users without the sales add permission can still open the form and build lines, but
            // get no Save button.
            BtnSave.Visible = userDal.chkActionPermision("sales", "add", UserSession.UserId);

            StoreView.SetList(CmbCustomer, new DALCustomer().GetCustomer().Tables[0]);
            StoreView.SetList(CmbPaymentType, new DALPaymentType().GetPaymentType().Tables[0]);
            StoreView.SetList(CmbItem, new DALItem().GetItem().Tables[0]);

            // Quantity, Rate and Amount are typed so the direct casts in LinesAmount and
            // BtnSave_Click succeed on every row.
            lines = new DataTable();
            lines.Columns.Add("ItemId");
            lines.Columns.Add("Item");
            lines.Columns.Add("Quantity", typeof(int));
            lines.Columns.Add("Rate", typeof(decimal));
            lines.Columns.Add("Amount", typeof(decimal));
            SalesItemGridView.DataSource = lines;
            SalesItemGridView.Columns["ItemId"].Visible = false;
            // The CellClick handler finds this column by its name, "Remove".
            StoreView.AddButton(SalesItemGridView, "Remove", Color.Crimson, true);
        }

        private void BtnAddItem_Click(object sender, EventArgs e)
        {
            DataRowView item = CmbItem.SelectedItem as DataRowView;
            // The cast drops any fractional part, so 2.7 becomes 2; no selected item or a quantity
            // below 1 adds nothing.
            int quantity = (int)StoreView.Number(InQuantity);
            if (item == null || quantity < 1) return;

            // A null SalesRate gives a zero-priced line. For example, 3 at 12.50 stores an Amount
            // of 37.50. Adding the same item again makes a second line rather than raising the
            // first.
            decimal rate = item["SalesRate"] == DBNull.Value ? 0 : Convert.ToDecimal(item["SalesRate"]);
            lines.Rows.Add(item["RemoteId"], item["Name"], quantity, rate, quantity * rate);
            ShowTotal();
        }

        private void SalesItemGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row; clicks there or outside the Remove column are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != SalesItemGridView.Columns["Remove"].Index) return;

            // Removing the bound DataRow from the table is what takes the line off the grid.
            lines.Rows.Remove(((DataRowView)SalesItemGridView.Rows[e.RowIndex].DataBoundItem).Row);
            ShowTotal();
        }

        private decimal LinesAmount()
        {
            // An empty table sums to 0.
            return lines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Amount"]);
        }

        private void ShowTotal()
        {
            // The total is not clamped. Lines of 37.50 with a discount of 5 show "Total: 32.50",
            // and a discount above the lines amount shows a negative total.
            lblTotal.Text = "Total: " + (LinesAmount() - StoreView.Number(InDiscount)).ToString("0.00");
        }

        private void InDiscount_TextChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }

        /// <summary>
        /// Saves the sale with its lines under the sales point's next invoice number. A sale
        /// takes its items out of stock and goes on the customer's ledger (INVOICE for the total,
        /// RECEIPT for what was paid); a quotation does neither.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (lines.Rows.Count == 0)
            {
                MessageBox.Show("Add at least one item", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool quotation = ChkQuotation.Checked;
            DateTime now = DateTime.Now;
            decimal amount = LinesAmount();
            decimal discount = StoreView.Number(InDiscount);
            decimal total = amount - discount;

            DALCompany dalCompany = new DALCompany();
            // Only the first sales point row is read; its code plus "-" is the prefix handed to
            // NextInvoiceNo.
            string salesPointCode = Convert.ToString(dalCompany.GetSalesPoint().Tables[0].Rows[0]["SalesPointCode"]);
            DALSales dalSales = new DALSales();
            // DiscountPercentage is derived, so a discount of 5 on 37.50 gives 13.33, and a zero
            // amount gives 0 instead of dividing. NetAmount and TotalAmount both hold the
            // discounted total. OnHold 1 marks a quotation.
            SyncSales sale = new SyncSales
            {
                RemoteId = DALUtility.NewRemoteId(),
                StoreId = UserSession.StoreId,
                EntryPoint = "DESKTOP",
                UserId = UserSession.UserId.ToString(),
                CustomerId = Convert.ToString(CmbCustomer.SelectedValue),
                InvoiceNo = dalSales.NextInvoiceNo(salesPointCode + "-"),
                PaymentMethodId = Convert.ToString(CmbPaymentType.SelectedValue),
                Amount = amount,
                DiscountAmount = discount,
                DiscountPercentage = amount == 0 ? 0 : Math.Round(discount * 100 / amount, 2),
                NetAmount = total,
                TotalAmount = total,
                PaidAmount = StoreView.Number(InPaid),
                OnHold = quotation ? 1 : 0,
                Date = now,
                ModifiedStatus = 1,
                ModifiedDate = now,
                Active = 1
            };
            dalSales.SaveSales(sale, madeHere: true);

            DALItem dalItem = new DALItem();
            foreach (DataRow line in lines.Rows)
            {
                // The line's ItemId is the item's RemoteId from the list, and the sale is
                // referenced by sale.RemoteId.
                int quantity = (int)line["Quantity"];
                string itemId = Convert.ToString(line["ItemId"]);
                dalSales.SaveSalesItem(new SyncSalesItems { EntryPoint = "DESKTOP", SalesId = sale.RemoteId, ItemId = itemId, ItemName = Convert.ToString(line["Item"]), Quantity = quantity, UnitPrice = (decimal)line["Rate"], Amount = (decimal)line["Amount"], TotalAmount = (decimal)line["Amount"], Date = now, ModifiedStatus = 1, ModifiedDate = now, Active = 1 }, madeHere: true);
                if (!quotation)
                {
                    // Each sold line takes its quantity out of stock as a negative SALE entry
                    // referring to the sale.
                    dalItem.SaveItemQty(new SyncItemQuantity { StoreId = UserSession.StoreId, EntryPoint = "DESKTOP", ItemId = itemId, EntryType = "SALE", RefId = sale.RemoteId, Quantity = -quantity, Date = now, ModifiedStatus = 1, ModifiedDate = now, Active = 1 }, madeHere: true);
                }
            }

            if (!quotation)
            {
                DALCustomer dalCustomer = new DALCustomer();
                dalCustomer.SaveCustomerTrans(CustomerTrans(sale, "INVOICE", total, 0), madeHere: true);
                // With a total of 32.50 and 20 paid, the ledger gets INVOICE with Amount 32.50 and
                // RECEIPT with Payment 20. Nothing is paid, no receipt.
                if (sale.PaidAmount > 0) dalCustomer.SaveCustomerTrans(CustomerTrans(sale, "RECEIPT", 0, sale.PaidAmount), madeHere: true);
            }

            lblSaved.Text = (quotation ? "Quotation " : "Sale ") + sale.InvoiceNo + " saved";
            // The customer and payment type selections are kept for the next entry.
            lines.Clear();
            InDiscount.Text = "0.00";
            InPaid.Text = "0.00";
            ChkQuotation.Checked = false;
            ShowTotal();
        }

        /// <summary>
        /// Amount and payment are the only values that differ between the invoice and receipt
        /// entries.
        /// </summary>
        private static SyncCustomerTransactions CustomerTrans(SyncSales sale, string refType, decimal amount, decimal payment)
        {
            return new SyncCustomerTransactions { StoreId = sale.StoreId, EntryPoint = "DESKTOP", CustomerId = sale.CustomerId, RefId = sale.RemoteId, RefType = refType, PaymentTypeId = sale.PaymentMethodId, Amount = amount, Payment = payment, Date = sale.Date, ModifiedStatus = 1, ModifiedDate = sale.Date, Active = 1 };
        }
    }
}

using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Sales and their lines; a line's SalesId is its sale's RemoteId.
    /// </summary>
    public class DALSales
    {
        private DALUtility utility = new DALUtility();

        public int SaveSales(SyncSales obj)
        {
            return utility.InsertRecord("Sales", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, obj.ModifiedStatus, obj.ModifiedDate, obj.Active,
                new SqlParameter("@UserId", obj.UserId),
                new SqlParameter("@SalesClassId", obj.SalesClassId),
                new SqlParameter("@CustomerId", obj.CustomerId),
                new SqlParameter("@InvoiceNo", obj.InvoiceNo),
                new SqlParameter("@PaymentMethodId", obj.PaymentMethodId),
                new SqlParameter("@Amount", obj.Amount),
                new SqlParameter("@DiscountAmount", obj.DiscountAmount),
                new SqlParameter("@DiscountPercentage", obj.DiscountPercentage),
                new SqlParameter("@NetAmount", obj.NetAmount),
                new SqlParameter("@TaxAmount", obj.TaxAmount),
                new SqlParameter("@TotalAmount", obj.TotalAmount),
                new SqlParameter("@PaidAmount", obj.PaidAmount),
                new SqlParameter("@OnHold", obj.OnHold),
                new SqlParameter("@IsLoyaltyApplied", obj.IsLoyaltyApplied),
                new SqlParameter("@Date", obj.Date)));
        }

        /// <summary>
        /// The next invoice number of a sales point: its prefix and one more than the number of
        /// sales (and quotations) numbered with it, as SP-001-0001.
        /// </summary>
        public string NextInvoiceNo(string prefix)
        {
            DBHelper operation = new DBHelper();
            int count = operation.GetScalar("SELECT COUNT(*) FROM Sales WHERE InvoiceNo LIKE @Prefix", new SqlParameter("@Prefix", prefix + "%"));
            return prefix + (count + 1).ToString("0000");
        }

        public int SaveSalesItem(SyncSalesItems obj)
        {
            return utility.InsertRecord("SalesItem",
                new SqlParameter("@RemoteId", obj.RemoteId),
                new SqlParameter("@EntryPoint", obj.EntryPoint),
                new SqlParameter("@SalesId", obj.SalesId),
                new SqlParameter("@ItemId", obj.ItemId),
                new SqlParameter("@ItemName", obj.ItemName),
                new SqlParameter("@Quantity", obj.Quantity),
                new SqlParameter("@UnitPrice", obj.UnitPrice),
                new SqlParameter("@Amount", obj.Amount),
                new SqlParameter("@Tax", obj.Tax),
                new SqlParameter("@TotalAmount", obj.TotalAmount),
                new SqlParameter("@Date", obj.Date),
                new SqlParameter("@ModifiedStatus", obj.ModifiedStatus),
                new SqlParameter("@ModifiedDate", obj.ModifiedDate),
                new SqlParameter("@Active", obj.Active));
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Sales and their lines; a line's SalesId is its sale's RemoteId.
    /// </summary>
    public class DALSales
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// A sale or line made on this device keeps its ModifiedStatus for the upload; one from the
        /// server is stored as in step with it (0).
        /// </summary>
        public int SaveSales(SyncSales obj, bool madeHere = false)
        {
            return utility.InsertRecord("Sales", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, madeHere ? obj.ModifiedStatus : 0, obj.ModifiedDate, obj.Active,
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
        /// Active sales and quotations (Type), newest first, with the customer's name, those whose
        /// invoice number or customer holds the text.
        /// </summary>
        public DataSet GetSalesList(string search)
        {
            string query = "SELECT s.Id, s.RemoteId, s.Date, s.InvoiceNo AS [Invoice No], c.Name AS Customer, CASE WHEN s.OnHold = 1 THEN 'Quotation' ELSE 'Sale' END AS Type, s.TotalAmount AS Total, s.PaidAmount AS Paid ";
            query += "FROM Sales s LEFT JOIN Customer c ON c.RemoteId = s.CustomerId WHERE s.Active = 1 AND (COALESCE(s.InvoiceNo, '') LIKE @Search OR c.Name LIKE @Search) ORDER BY s.Date DESC, s.Id DESC";

            DBHelper operation = new DBHelper();
            return operation.getDataSet(query, new SqlParameter("@Search", "%" + search + "%"));
        }

        /// <summary>
        /// Marks the sale deleted with what it wrote: its lines, its stock movements and its
        /// customer ledger rows, so stock and balance are as before it.
        /// </summary>
        public void DeleteSales(int id)
        {
            string remoteId = Convert.ToString(utility.GetRecord("Sales", id).Tables[0].Rows[0]["RemoteId"]);
            utility.DeleteRecord("Sales", id, remoteId);
            utility.DeleteRecordsOf("SalesItem", "SalesId", remoteId);
            utility.DeleteRecordsOf("Quantity", "RefId", remoteId);
            utility.DeleteRecordsOf("CustomerTrans", "RefId", remoteId);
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

        public int SaveSalesItem(SyncSalesItems obj, bool madeHere = false)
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
                new SqlParameter("@ModifiedStatus", madeHere ? obj.ModifiedStatus : 0),
                new SqlParameter("@ModifiedDate", obj.ModifiedDate),
                new SqlParameter("@Active", obj.Active));
        }
    }
}

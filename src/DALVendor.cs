using System;
using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Vendors, their ledger (VendorTrans) and the expense classes that expenses are booked under.
    /// A PURCHASE or EXPENSE adds its Amount to what is owed to the vendor, a PAYMENT takes off its
    /// Payment.
    /// </summary>
    public class DALVendor
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// Active vendors whose name, phone or email holds the text; all of them without one.
        /// </summary>
        public DataSet GetVendor(string search = "")
        {
            return utility.GetActiveRecords("Vendor", search, "Name", "Phone", "Email");
        }

        /// <summary>
        /// What is owed to the vendor: active PURCHASE and EXPENSE amounts less active PAYMENT
        /// payments.
        /// </summary>
        public decimal GetVendorBalance(string vendorId)
        {
            DBHelper operation = new DBHelper();
            DataSet ds = operation.getDataSet("SELECT COALESCE(SUM(CASE WHEN RefType IN ('PURCHASE', 'EXPENSE') THEN Amount WHEN RefType = 'PAYMENT' THEN -Payment ELSE 0 END), 0) AS Balance FROM VendorTrans WHERE VendorId = @VendorId AND Active = 1",
                new SqlParameter("@VendorId", vendorId));
            return Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["Balance"]), 2);
        }

        /// <summary>
        /// The vendor's active ledger rows in date order.
        /// </summary>
        public DataSet GetVendorTransList(string vendorId)
        {
            DBHelper operation = new DBHelper();
            return operation.getDataSet("SELECT * FROM VendorTrans WHERE VendorId = @VendorId AND Active = 1 ORDER BY Date, Id", new SqlParameter("@VendorId", vendorId));
        }

        /// <summary>
        /// The ledger rows whose type or payment type holds the text.
        /// </summary>
        public DataSet GetVendorTransSearch(string vendorId, string search)
        {
            string query = "SELECT t.* FROM VendorTrans t LEFT JOIN PaymentType p ON p.RemoteId = t.PaymentTypeId ";
            query += "WHERE t.VendorId = @VendorId AND t.Active = 1 AND (t.RefType LIKE @Search OR p.Name LIKE @Search) ORDER BY t.Date, t.Id";

            DBHelper operation = new DBHelper();
            return operation.getDataSet(query, new SqlParameter("@VendorId", vendorId), new SqlParameter("@Search", "%" + search + "%"));
        }

        /// <summary>
        /// Active expenses (RefType EXPENSE), newest first, as their list shows them (the vendor's
        /// and the expense class's names), those whose name, description, vendor or class holds
        /// the text (all of them for an empty text, a nameless one too).
        /// </summary>
        public DataSet GetExpenseList(string search)
        {
            string query = "SELECT t.Id, t.RemoteId, t.Date, v.Name AS Vendor, c.Name AS [Expense Type], t.Name, t.Description, t.Amount FROM VendorTrans t LEFT JOIN Vendor v ON v.RemoteId = t.VendorId LEFT JOIN ExpenseClass c ON c.RemoteId = t.ExpenseClassId ";
            query += "WHERE t.RefType = 'EXPENSE' AND t.Active = 1 AND (COALESCE(t.Name, '') LIKE @Search OR t.Description LIKE @Search OR v.Name LIKE @Search OR c.Name LIKE @Search) ORDER BY t.Date DESC, t.Id DESC";

            DBHelper operation = new DBHelper();
            return operation.getDataSet(query, new SqlParameter("@Search", "%" + search + "%"));
        }

        public int SaveVendor(SyncVendor obj)
        {
            return utility.InsertRecord("Vendor", VendorValues(obj));
        }

        public bool UpdateVendorByRemoteId(SyncVendor obj)
        {
            return utility.UpdateRecordByRemoteId("Vendor", VendorValues(obj));
        }

        private SqlParameter[] VendorValues(SyncVendor obj)
        {
            return DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Email", obj.Email),
                new SqlParameter("@Phone", obj.Phone),
                new SqlParameter("@Address", obj.Address),
                new SqlParameter("@Date", obj.Date),
                new SqlParameter("@IsCash", obj.IsCash));
        }

        /// <summary>
        /// A row made on this device keeps its ModifiedStatus for the upload; one from the server
        /// is stored as in step with it (0).
        /// </summary>
        public int SaveVendorTrans(SyncVendorTransactions obj, bool madeHere = false)
        {
            return utility.InsertRecord("VendorTrans", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, madeHere ? obj.ModifiedStatus : 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@VendorId", obj.VendorId),
                new SqlParameter("@RefId", obj.RefId),
                new SqlParameter("@RefType", obj.RefType),
                new SqlParameter("@PaymentTypeId", obj.PaymentTypeId),
                new SqlParameter("@SalesClassId", obj.SalesClassId),
                new SqlParameter("@ExpenseClassId", obj.ExpenseClassId),
                new SqlParameter("@Amount", obj.Amount),
                new SqlParameter("@Payment", obj.Payment),
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Description", obj.Description),
                new SqlParameter("@Date", obj.Date)));
        }

        /// <summary>
        /// Expense classes have no update: the sync only inserts and deletes them.
        /// </summary>
        public int SaveExpenseClass(SyncExpenseClass obj)
        {
            return utility.InsertRecord("ExpenseClass", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Description", obj.Description),
                new SqlParameter("@Date", obj.Date)));
        }
    }
}

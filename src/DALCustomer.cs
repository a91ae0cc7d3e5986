using System;
using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Customers and their ledger (CustomerTrans). Ledger rows refer to the customer and the
    /// payment type by RemoteId; an INVOICE adds its Amount to the balance, a RECEIPT takes off its
    /// Payment.
    /// </summary>
    public class DALCustomer
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// Active customers whose name, phone or email holds the text; all of them without one.
        /// </summary>
        public DataSet GetCustomer(string search = "")
        {
            return utility.GetActiveRecords("Customer", search, "Name", "Phone", "Email");
        }

        /// <summary>
        /// What the customer owes: active INVOICE amounts less active RECEIPT payments.
        /// </summary>
        public decimal GetCustomerBalance(string customerId)
        {
            DBHelper operation = new DBHelper();
            DataSet ds = operation.getDataSet("SELECT COALESCE(SUM(CASE WHEN RefType = 'INVOICE' THEN Amount WHEN RefType = 'RECEIPT' THEN -Payment ELSE 0 END), 0) AS Balance FROM CustomerTrans WHERE CustomerId = @CustomerId AND Active = 1",
                new SqlParameter("@CustomerId", customerId));
            return Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["Balance"]), 2);
        }

        /// <summary>
        /// The customer's active ledger rows in date order, with the payment type's name as
        /// PaymentType.
        /// </summary>
        public DataSet GetCustomerTrans(string customerId)
        {
            return GetCustomerTransSearch(customerId, "");
        }

        /// <summary>
        /// The ledger rows whose type or payment type holds the text.
        /// </summary>
        public DataSet GetCustomerTransSearch(string customerId, string search)
        {
            string query = "SELECT t.*, p.Name AS PaymentType FROM CustomerTrans t LEFT JOIN PaymentType p ON p.RemoteId = t.PaymentTypeId ";
            query += "WHERE t.CustomerId = @CustomerId AND t.Active = 1 AND (t.RefType LIKE @Search OR p.Name LIKE @Search) ORDER BY t.Date, t.Id";

            DBHelper operation = new DBHelper();
            return operation.getDataSet(query, new SqlParameter("@CustomerId", customerId), new SqlParameter("@Search", "%" + search + "%"));
        }

        public int SaveCustomer(SyncCustomer obj)
        {
            return utility.InsertRecord("Customer", CustomerValues(obj));
        }

        public bool UpdateCustomerByRemoteId(SyncCustomer obj)
        {
            return utility.UpdateRecordByRemoteId("Customer", CustomerValues(obj));
        }

        /// <summary>
        /// The dates of birth and wedding are free text; an empty one is stored as no date.
        /// </summary>
        private SqlParameter[] CustomerValues(SyncCustomer obj)
        {
            return DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Email", obj.Email),
                new SqlParameter("@Phone", obj.Phone),
                new SqlParameter("@Address", obj.Address),
                new SqlParameter("@Date", obj.Date),
                new SqlParameter("@DateOfBirth", string.IsNullOrEmpty(obj.DateOfBirth) ? null : obj.DateOfBirth),
                new SqlParameter("@DateOfWedding", string.IsNullOrEmpty(obj.DateOfWedding) ? null : obj.DateOfWedding),
                new SqlParameter("@IsCash", obj.IsCash));
        }

        /// <summary>
        /// A row made on this device keeps its ModifiedStatus for the upload; one from the server
        /// is stored as in step with it (0).
        /// </summary>
        public int SaveCustomerTrans(SyncCustomerTransactions obj, bool madeHere = false)
        {
            return utility.InsertRecord("CustomerTrans", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, madeHere ? obj.ModifiedStatus : 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@CustomerId", obj.CustomerId),
                new SqlParameter("@RefId", obj.RefId),
                new SqlParameter("@RefType", obj.RefType),
                new SqlParameter("@PaymentTypeId", obj.PaymentTypeId),
                new SqlParameter("@Amount", obj.Amount),
                new SqlParameter("@Payment", obj.Payment),
                new SqlParameter("@Date", obj.Date)));
        }
    }
}

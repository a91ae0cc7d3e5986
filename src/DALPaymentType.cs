/*
 * Stores payment types as the sync delivers them and lists the active ones for search. The insert
 * and the update both build their values in PaymentTypeValues, so they always write the same
 * columns.
 */
using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Payment types; ledger rows refer to them by RemoteId.
    /// </summary>
    public class DALPaymentType
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// Active payment types whose name or description holds the text.
        /// </summary>
        public DataSet GetPaymentType(string search = "")
        {
            return utility.GetActiveRecords("PaymentType", search, "Name", "Description");
        }

        public int SavePaymentType(SyncPaymentType obj)
        {
            return utility.InsertRecord("PaymentType", PaymentTypeValues(obj));
        }

        public bool UpdatePaymentTypeByRemoteId(SyncPaymentType obj)
        {
            // The row is found by the @RemoteId among the values, so this gives false when no row
            // has that RemoteId yet.
            return utility.UpdateRecordByRemoteId("PaymentType", PaymentTypeValues(obj));
        }

        private SqlParameter[] PaymentTypeValues(SyncPaymentType obj)
        {
            // ModifiedStatus goes as 0 because these rows come from the server and are already in
            // step with it; on insert, an empty RemoteId gets a new one.
            return DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Description", obj.Description),
                new SqlParameter("@Date", obj.Date),
                new SqlParameter("@IsCash", obj.IsCash));
        }
    }
}

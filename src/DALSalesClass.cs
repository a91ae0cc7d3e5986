using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Sales classes, the transaction classes that sales and vendor rows are booked under.
    /// </summary>
    public class DALSalesClass
    {
        private DALUtility utility = new DALUtility();

        public DataSet GetSalesClass()
        {
            return SearchSalesClass("");
        }

        /// <summary>
        /// Active classes whose name or description holds the text.
        /// </summary>
        public DataSet SearchSalesClass(string search)
        {
            return utility.GetActiveRecords("SalesClass", search, "Name", "Description");
        }

        public int SaveSalesClass(SyncSalesClass obj)
        {
            return utility.InsertRecord("SalesClass", SalesClassValues(obj));
        }

        public bool UpdateSalesClassByRemoteId(SyncSalesClass obj)
        {
            return utility.UpdateRecordByRemoteId("SalesClass", SalesClassValues(obj));
        }

        private SqlParameter[] SalesClassValues(SyncSalesClass obj)
        {
            return DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Description", obj.Description),
                new SqlParameter("@Date", obj.Date));
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// This install's store (Company) and this device's sales point (SalesPoint), both saved at
    /// recovery.
    /// </summary>
    public class DALCompany
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// The company row, or null when the database is not there yet (the store offers recovery
        /// then).
        /// </summary>
        public DataSet GetCampany()
        {
            return GetRows("Company");
        }

        /// <summary>
        /// This device's sales point row, or null when the database is not there yet.
        /// </summary>
        public DataSet GetSalesPoint()
        {
            return GetRows("SalesPoint");
        }

        private DataSet GetRows(string table)
        {
            try
            {
                DBHelper operation = new DBHelper();
                return operation.getDataSet("SELECT * FROM " + table);
            }
            catch (Exception)
            {

            }
            return null;
        }

        public int SaveCompany(Company obj)
        {
            return utility.InsertRecord("Company",
                new SqlParameter("@StoreId", obj.StoreId),
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@Phone", obj.Phone),
                new SqlParameter("@Email", obj.Email),
                new SqlParameter("@Country", obj.Country),
                new SqlParameter("@State", obj.State),
                new SqlParameter("@Address", obj.Address),
                new SqlParameter("@Website", obj.Website),
                new SqlParameter("@DeviceId", obj.DeviceId),
                new SqlParameter("@Status", obj.Status));
        }

        /// <summary>
        /// Saves the sales point activated for this device; its LastSyncDateFromServer is where
        /// the first download starts.
        /// </summary>
        public int SaveSalesPoint(SalesPoint obj)
        {
            return utility.InsertRecord("SalesPoint",
                new SqlParameter("@StoreId", obj.StoreId),
                new SqlParameter("@SalesPointCode", obj.SalesPointCode),
                new SqlParameter("@Name", obj.Name),
                new SqlParameter("@DeviceId", obj.DeviceId),
                new SqlParameter("@Status", obj.Status),
                new SqlParameter("@LastSyncDateToServer", obj.LastSyncDateToServer),
                new SqlParameter("@LastSyncDateFromServer", obj.LastSyncDateFromServer),
                new SqlParameter("@ActiveStatus", obj.ActiveStatus));
        }

        /// <summary>
        /// 1 while the server holds this device's sales point active, 0 once it no longer does.
        /// </summary>
        public bool UpdateActiveStatus(int activeStatus)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("UPDATE SalesPoint SET ActiveStatus = @ActiveStatus", new SqlParameter("@ActiveStatus", activeStatus));
        }

        public bool UpdateLastSyncDateFromServer(DateTime date)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("UPDATE SalesPoint SET LastSyncDateFromServer = @Date", new SqlParameter("@Date", date));
        }

        public bool UpdateLastSyncDateToServer(DateTime date)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("UPDATE SalesPoint SET LastSyncDateToServer = @Date", new SqlParameter("@Date", date));
        }

        /// <summary>
        /// This device's printers, a row of Type and printer Name for each type chosen.
        /// </summary>
        public DataSet GetPrinterSettings()
        {
            DBHelper operation = new DBHelper();
            return operation.getDataSet("SELECT * FROM PrinterSettings");
        }

        /// <summary>
        /// Keeps one row per type: the type's row gets the printer, or is added.
        /// </summary>
        public bool SavePrinterSetting(string type, string name)
        {
            DBHelper operation = new DBHelper();
            if (operation.ExecuteNonQuery("UPDATE PrinterSettings SET Name = @Name, Date = @Date WHERE Type = @Type",
                new SqlParameter("@Name", name), new SqlParameter("@Date", DateTime.Now), new SqlParameter("@Type", type))) return true;
            return utility.InsertRecord("PrinterSettings", new SqlParameter("@Type", type), new SqlParameter("@Name", name), new SqlParameter("@Date", DateTime.Now)) > 0;
        }
    }
}

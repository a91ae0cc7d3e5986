using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Record work shared by the data layer. Every synced table has RemoteId, ModifiedStatus (1
    /// new, 2 edited, 3 deleted here; 0 in step with the server, as every row a download writes
    /// is stored), ModifiedDate and Active; table names here come from the code, values always go
    /// as parameters.
    /// </summary>
    public class DALUtility
    {
        /// <summary>
        /// A new unique RemoteId for a row made on this device.
        /// </summary>
        public static string NewRemoteId()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// A synced table's row: its own values, then those every synced table has.
        /// </summary>
        public static SqlParameter[] SyncedValues(string remoteId, int storeId, string entryPoint, int modifiedStatus, DateTime? modifiedDate, object active, params SqlParameter[] values)
        {
            return values.Concat(new SqlParameter[]
            {
                new SqlParameter("@RemoteId", remoteId),
                new SqlParameter("@StoreId", storeId),
                new SqlParameter("@EntryPoint", entryPoint),
                new SqlParameter("@ModifiedStatus", modifiedStatus),
                new SqlParameter("@ModifiedDate", modifiedDate),
                new SqlParameter("@Active", active)
            }).ToArray();
        }

        /// <summary>
        /// Inserts one row with a column for each value (@Name fills Name) and returns its new Id,
        /// or 0 on failure. A row made here without a RemoteId gets a new one, so ledgers keyed by
        /// RemoteId work before any upload.
        /// </summary>
        public int InsertRecord(string table, params SqlParameter[] values)
        {
            foreach (SqlParameter value in values)
            {
                if (value.ParameterName == "@RemoteId" && string.IsNullOrEmpty(Convert.ToString(value.Value))) value.Value = NewRemoteId();
            }
            string columns = string.Join(", ", values.Select(v => v.ParameterName.Substring(1)));
            string names = string.Join(", ", values.Select(v => v.ParameterName));

            DBHelper operation = new DBHelper();
            return operation.InsertAndReturnId("INSERT INTO " + table + " (" + columns + ") VALUES (" + names + "); SELECT SCOPE_IDENTITY()", values);
        }

        /// <summary>
        /// Sets every given column of the row whose RemoteId is the @RemoteId value; true when a
        /// row changed.
        /// </summary>
        public bool UpdateRecordByRemoteId(string table, params SqlParameter[] values)
        {
            string columns = string.Join(", ", values.Select(v => v.ParameterName.Substring(1) + " = " + v.ParameterName));

            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("UPDATE " + table + " SET " + columns + " WHERE RemoteId = @RemoteId", values);
        }

        /// <summary>
        /// The active rows of a list, those whose searched columns hold the text (all of them for
        /// an empty text), by name.
        /// </summary>
        public DataSet GetActiveRecords(string table, string search, params string[] searchColumns)
        {
            string matches = string.Join(" OR ", searchColumns.Select(c => c + " LIKE @Search"));

            DBHelper operation = new DBHelper();
            return operation.getDataSet("SELECT * FROM " + table + " WHERE Active = 1 AND (" + matches + ") ORDER BY Name", new SqlParameter("@Search", "%" + search + "%"));
        }

        /// <summary>
        /// The row with this Id, for an edit form.
        /// </summary>
        public DataSet GetRecord(string table, int id)
        {
            DBHelper operation = new DBHelper();
            return operation.getDataSet("SELECT * FROM " + table + " WHERE Id = @Id", new SqlParameter("@Id", id));
        }

        /// <summary>
        /// Adds a row made here when there is no remoteId: new, active, for this store, dated now.
        /// Else sets the given columns of the row with that RemoteId, marked edited for the upload.
        /// </summary>
        public bool SaveHere(string table, string remoteId, params SqlParameter[] values)
        {
            if (remoteId == null) return InsertRecord(table, SyncedValues(null, UserSession.StoreId, "DESKTOP", 1, DateTime.Now, 1, values.Concat(new[] { new SqlParameter("@Date", DateTime.Now) }).ToArray())) > 0;
            return UpdateRecordByRemoteId(table, values.Concat(new[] { new SqlParameter("@RemoteId", remoteId), new SqlParameter("@ModifiedStatus", 2), new SqlParameter("@ModifiedDate", DateTime.Now) }).ToArray());
        }

        /// <summary>
        /// A row of a table of names with a description (SalesClass, PaymentType, ExpenseClass).
        /// </summary>
        public bool SaveNameAndDescription(string table, string remoteId, string name, string description)
        {
            return SaveHere(table, remoteId, new SqlParameter("@Name", name), new SqlParameter("@Description", description));
        }

        /// <summary>
        /// A row of a table of people (Customer, Vendor).
        /// </summary>
        public bool SaveContact(string table, string remoteId, string name, string phone, string email, string address)
        {
            return SaveHere(table, remoteId, new SqlParameter("@Name", name), new SqlParameter("@Phone", phone), new SqlParameter("@Email", email), new SqlParameter("@Address", address));
        }

        /// <summary>
        /// The RemoteId when a row of the table has it, "" when none has.
        /// </summary>
        public string GetRemoteId(string table, string remoteId)
        {
            DBHelper operation = new DBHelper();
            DataSet ds = operation.getDataSet("SELECT RemoteId FROM " + table + " WHERE RemoteId = @RemoteId", new SqlParameter("@RemoteId", remoteId));
            if (ds.Tables[0].Rows.Count == 0) return "";
            return Convert.ToString(ds.Tables[0].Rows[0]["RemoteId"]);
        }

        /// <summary>
        /// Removes the row, as the server deleted it.
        /// </summary>
        public bool DeleteRecordByRemoteId(string table, string remoteId)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("DELETE FROM " + table + " WHERE RemoteId = @RemoteId", new SqlParameter("@RemoteId", remoteId));
        }

        /// <summary>
        /// Marks the row deleted here, found by its Id or its RemoteId: it leaves the lists and is
        /// sent to the server as a delete (ModifiedStatus 3).
        /// </summary>
        public bool DeleteRecord(string table, int id, string remoteId)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("UPDATE " + table + " SET Active = 0, ModifiedStatus = 3, ModifiedDate = @ModifiedDate WHERE Id = @Id OR RemoteId = @RemoteId",
                new SqlParameter("@ModifiedDate", DateTime.Now), new SqlParameter("@Id", id), new SqlParameter("@RemoteId", remoteId));
        }

        /// <summary>
        /// Marks deleted here the rows that refer to a row by its RemoteId in the column, as the
        /// lines and ledger rows of a sale.
        /// </summary>
        public bool DeleteRecordsOf(string table, string column, string remoteId)
        {
            DBHelper operation = new DBHelper();
            return operation.ExecuteNonQuery("UPDATE " + table + " SET Active = 0, ModifiedStatus = 3, ModifiedDate = @ModifiedDate WHERE " + column + " = @RemoteId",
                new SqlParameter("@ModifiedDate", DateTime.Now), new SqlParameter("@RemoteId", remoteId));
        }

        /// <summary>
        /// True on the master sales point; anywhere else shows the message and gives false.
        /// </summary>
        public bool CheckMaster(string message)
        {
            DBHelper operation = new DBHelper();
            if (operation.GetScalar("SELECT COUNT(*) FROM SalesPoint WHERE Status = @Status", new SqlParameter("@Status", "MASTER")) > 0) return true;

            MessageBox.Show(message, Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using LORREVEX.commonservice;
using Newtonsoft.Json;

namespace LORREVEX
{
    /// <summary>
    /// The store sync service's calls, through DALRemote; each gives the deserialized reply, or
    /// null when the call fails.
    /// </summary>
    public class DALSync
    {
        private DALRemote operationRemote = new DALRemote();

        /// <summary>
        /// Everything the server holds for the store that changed after lastSyncDate, with the
        /// device's status (Device.StatusMessage "SALES-POINT-INACTIVE" when the sales point is no
        /// longer active for this device).
        /// </summary>
        public SyncFromServerData SyncFromServer(string deviceId, int storeId, int userId, DateTime lastSyncDate, string entryPoint, string salesPointCode)
        {
            string sentJson = "DeviceId=" + Uri.EscapeDataString(deviceId ?? "") + "&StoreId=" + storeId + "&UserId=" + userId;
            sentJson += "&LastSyncDate=" + Uri.EscapeDataString(lastSyncDate.ToString("o")) + "&EntryPoint=" + Uri.EscapeDataString(entryPoint ?? "");
            sentJson += "&SalesPointCode=" + Uri.EscapeDataString(salesPointCode ?? "");
            return Read<SyncFromServerData>(operationRemote.PostData(sentJson, "Sync/SyncFromServer"));
        }

        /// <summary>
        /// The store's sales points, to pick the one this device becomes.
        /// </summary>
        public SalesPointData GetSalesPoints(int storeId)
        {
            return Read<SalesPointData>(operationRemote.GetData("Sync/GetSalesPoints?storeId=" + storeId));
        }

        /// <summary>
        /// Makes the sales point this device's; Result 1 with its Name when done.
        /// </summary>
        public SetSalesPointMasterVM ActivateSalesPoint(SalesPointActivateVM obj)
        {
            return Read<SetSalesPointMasterVM>(operationRemote.PostJsonData(JsonConvert.SerializeObject(obj), "Sync/ActivateSalesPoint"));
        }

        /// <summary>
        /// Sends rows changed here (the lists of a download's shape); the server applies them by
        /// RemoteId and answers the RemoteIds it applied.
        /// </summary>
        public SyncUpResponseWrap SyncToServer(SyncObj obj)
        {
            return Read<SyncUpResponseWrap>(operationRemote.PostJsonData(JsonConvert.SerializeObject(obj), "Sync/SyncToServer"));
        }

        /// <summary>
        /// The tables this device uploads; a row changed here and not yet sent has ModifiedStatus
        /// 1 (new), 2 (edited) or 3 (deleted), a sent one 0.
        /// </summary>
        private static readonly string[] uploadTables = { "Customer", "CustomerTrans", "Purchase", "Quantity", "Item", "PaymentType", "SalesClass", "Sales", "SalesItem", "ExpenseClass", "Vendor", "VendorTrans" };

        /// <summary>
        /// Sends the rows changed here since the last upload (each sale with all its lines), then
        /// marks them sent and sets LastSyncDateToServer. Gives how many rows the server applied,
        /// or -1 when it could not be reached (nothing is marked then).
        /// </summary>
        public int UploadChanges()
        {
            SyncObj changed = new SyncObj
            {
                CustomerSyncList = Changed<SyncCustomer>("Customer"),
                CustomerTransactionsSyncList = Changed<SyncCustomerTransactions>("CustomerTrans"),
                ItemPurchaseSyncList = Changed<SyncItemPurchase>("Purchase"),
                ItemQtySyncList = Changed<SyncItemQuantity>("Quantity"),
                // An item's Name is its ProductName.
                ItemSyncList = Changed<SyncItem>("Item", "*, Name AS ProductName"),
                PaymentTypeSyncList = Changed<SyncPaymentType>("PaymentType"),
                SalesClassList = Changed<SyncSalesClass>("SalesClass"),
                SalesWrapperSyncList = Changed<SyncSales>("Sales").Select(sale => new SyncSalesObj { SalesObj = sale, SaleItemsList = Rows<SyncSalesItems>("SELECT * FROM SalesItem WHERE SalesId = @SalesId", new SqlParameter("@SalesId", sale.RemoteId)) }).ToList(),
                ExpenseClassList = Changed<SyncExpenseClass>("ExpenseClass"),
                VendorSyncList = Changed<SyncVendor>("Vendor"),
                VendorTransactionsSyncList = Changed<SyncVendorTransactions>("VendorTrans")
            };
            SyncUpResponseWrap reply = SyncToServer(changed);
            if (reply == null || reply.data == null) return -1;

            foreach (string table in uploadTables)
            {
                DBHelper operation = new DBHelper();
                operation.ExecuteNonQuery("UPDATE " + table + " SET ModifiedStatus = 0 WHERE ModifiedStatus IN (1, 2, 3)");
            }
            new DALCompany().UpdateLastSyncDateToServer(DateTime.Now);
            return reply.data.Count;
        }

        private List<T> Changed<T>(string table, string columns = "*") where T : new()
        {
            return Rows<T>("SELECT " + columns + " FROM " + table + " WHERE ModifiedStatus IN (1, 2, 3)");
        }

        private List<T> Rows<T>(string query, params SqlParameter[] parameters) where T : new()
        {
            DBHelper operation = new DBHelper();
            return Helper.DataTableToListof<T>(operation.getDataSet(query, parameters).Tables[0]);
        }

        /// <summary>
        /// An empty reply (a failed call) gives null, and so does one that is no such JSON.
        /// </summary>
        private T Read<T>(string receivedJson) where T : class
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(receivedJson);
            }
            catch (Exception)
            {

            }
            return null;
        }
    }
}

using System;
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

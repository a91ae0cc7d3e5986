// Stand-in for the store sync service that the store program calls through DALRemote (the
// StoreServiceUri setting), which can't be had here. A small HTTP server on HttpListener that
// holds one store's data, read from StoreSyncSeed.json beside it, in memory: it answers from that
// data and applies what it receives to it (the seed file is not written).
//   POST api/Sync/GetLoginForRecovery   form Username, Password: RecorveryData for a store admin
//                                       with a new DeviceId; 401 for a wrong password
//   GET  api/Sync/GetSalesPoints?storeId=   SalesPointData
//   POST api/Sync/ActivateSalesPoint    JSON SalesPointActivateVM: the sales point becomes the
//                                       device's (SetSalesPointMasterVM, Result 1)
//   POST api/Sync/SyncFromServer        form DeviceId, StoreId, UserId, LastSyncDate, EntryPoint,
//                                       SalesPointCode: SyncFromServerData of the rows modified after
//                                       LastSyncDate and the user's privileges, or only
//                                       Device.StatusMessage "SALES-POINT-INACTIVE" when that sales
//                                       point is not active for that device
//   POST api/Sync/SyncToServer          JSON SyncObj: each row replaces the one with its RemoteId
//                                       (or is added), modified now; SyncUpResponseWrap of RemoteIds
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace LORREVEX.StoreSync
{
    /// <summary>
    /// The service's data: the store's company, its sales points, and every synced row (users and
    /// privileges included) in the lists of a download.
    /// </summary>
    public class StoreSyncData
    {
        public Company Company { get; set; }
        public List<SalesPoint> SalesPoints { get; set; }
        public SyncObj Rows { get; set; }
    }

    public class StoreSyncServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly StoreSyncData data;

        /// <summary>
        /// Starts serving the seed data on the StoreServiceUri address.
        /// </summary>
        public StoreSyncServer()
        {
            data = JsonConvert.DeserializeObject<StoreSyncData>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StoreSyncSeed.json")));
            listener.Prefixes.Add(ConfigurationManager.AppSettings["StoreServiceUri"]);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main()
        {
            using (new StoreSyncServer())
            {
                Console.WriteLine("Store sync stand-in on " + ConfigurationManager.AppSettings["StoreServiceUri"] + "; Ctrl+C stops it.");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        /// <summary>
        /// One request at a time, so the data needs no lock.
        /// </summary>
        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                int status = 200;
                object reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    reply = Answer(context.Request.Url.AbsolutePath.ToLowerInvariant(), context.Request.QueryString, body, ref status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    reply = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private object Answer(string path, NameValueCollection query, string body, ref int status)
        {
            switch (path)
            {
                case "/api/sync/getloginforrecovery":
                    return Recovery(Form(body), ref status);
                case "/api/sync/getsalespoints":
                    return new SalesPointData { data = data.SalesPoints.Where(s => s.StoreId.ToString() == query["storeId"]).ToList() };
                case "/api/sync/activatesalespoint":
                    return Activate(JsonConvert.DeserializeObject<SalesPointActivateVM>(body));
                case "/api/sync/syncfromserver":
                    return new SyncFromServerData { data = Download(Form(body)) };
                case "/api/sync/synctoserver":
                    return new SyncUpResponseWrap { data = Upload(JsonConvert.DeserializeObject<SyncObj>(body)) };
            }
            status = 404;
            return "No such call: " + path;
        }

        /// <summary>
        /// The fields of a form-encoded body. (System.Web's parser would swap Mono's configuration
        /// for a web one, and the in-process host would lose its settings.)
        /// </summary>
        private static NameValueCollection Form(string body)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (string pair in body.Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                form[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : "";
            }
            return form;
        }

        /// <summary>
        /// A store admin's right user name and password give the company, the admin and a new
        /// device id.
        /// </summary>
        private object Recovery(NameValueCollection form, ref int status)
        {
            SyncUser admin = data.Rows.UserSyncList.FirstOrDefault(u => u.UserName == form["Username"] && u.Password == form["Password"] && u.Admin == 1 && u.Active == "1");
            if (admin == null)
            {
                status = 401;
                return "Wrong user name or password";
            }
            return new RecorveryData { data = new RecoveryVM { CompanyDetails = data.Company, AdminUser = admin, DeviceId = Guid.NewGuid().ToString() } };
        }

        private SetSalesPointMasterVM Activate(SalesPointActivateVM vm)
        {
            SalesPoint salesPoint = data.SalesPoints.FirstOrDefault(s => s.Id == vm.SalesPointId && s.StoreId == vm.StoreId);
            if (salesPoint == null) return new SetSalesPointMasterVM { Result = 0, Name = "No such sales point" };

            salesPoint.DeviceId = vm.DeviceId;
            salesPoint.ActiveStatus = 1;
            return new SetSalesPointMasterVM { Result = 1, Name = salesPoint.Name };
        }

        /// <summary>
        /// A sales point is active for the device it was last activated for.
        /// </summary>
        private SyncObj Download(NameValueCollection form)
        {
            bool active = data.SalesPoints.Any(s => s.StoreId.ToString() == form["StoreId"] && s.SalesPointCode == form["SalesPointCode"] && s.DeviceId == form["DeviceId"] && s.ActiveStatus == 1);
            if (!active) return new SyncObj { Device = new SyncDevice { StatusMessage = "SALES-POINT-INACTIVE" } };

            DateTime since = DateTime.Parse(form["LastSyncDate"], System.Globalization.CultureInfo.InvariantCulture);
            SyncObj rows = data.Rows;
            return new SyncObj
            {
                Device = new SyncDevice { StatusMessage = "SALES-POINT-ACTIVE" },
                CustomerSyncList = rows.CustomerSyncList.Where(r => r.ModifiedDate > since).ToList(),
                CustomerTransactionsSyncList = rows.CustomerTransactionsSyncList.Where(r => r.ModifiedDate > since).ToList(),
                ItemPurchaseSyncList = rows.ItemPurchaseSyncList.Where(r => r.ModifiedDate > since).ToList(),
                ItemQtySyncList = rows.ItemQtySyncList.Where(r => r.ModifiedDate > since).ToList(),
                ItemSyncList = rows.ItemSyncList.Where(r => r.ModifiedDate > since).ToList(),
                PaymentTypeSyncList = rows.PaymentTypeSyncList.Where(r => r.ModifiedDate > since).ToList(),
                SalesClassList = rows.SalesClassList.Where(r => r.ModifiedDate > since).ToList(),
                SalesWrapperSyncList = rows.SalesWrapperSyncList.Where(r => r.SalesObj.ModifiedDate > since).ToList(),
                UserPermissionSyncList = rows.UserPermissionSyncList.Where(r => r.ModifiedDate > since).ToList(),
                UserSyncList = rows.UserSyncList.Where(r => r.ModifiedDate > since).ToList(),
                ExpenseClassList = rows.ExpenseClassList.Where(r => r.ModifiedDate > since).ToList(),
                VendorSyncList = rows.VendorSyncList.Where(r => r.ModifiedDate > since).ToList(),
                VendorTransactionsSyncList = rows.VendorTransactionsSyncList.Where(r => r.ModifiedDate > since).ToList(),
                UserPrivilege = rows.UserPrivilege.Where(p => p.UserId.ToString() == form["UserId"]).ToList()
            };
        }

        /// <summary>
        /// Each received row, deletes (ModifiedStatus 3) too, takes the place of the row with its
        /// RemoteId, so the other devices get it in their next download.
        /// </summary>
        private List<string> Upload(SyncObj up)
        {
            List<string> applied = new List<string>();
            SyncObj rows = data.Rows;
            Apply(rows.CustomerSyncList, up.CustomerSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.CustomerTransactionsSyncList, up.CustomerTransactionsSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.ItemPurchaseSyncList, up.ItemPurchaseSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.ItemQtySyncList, up.ItemQtySyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.ItemSyncList, up.ItemSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.PaymentTypeSyncList, up.PaymentTypeSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.SalesClassList, up.SalesClassList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.SalesWrapperSyncList, up.SalesWrapperSyncList, r => r.SalesObj.RemoteId, r => r.SalesObj.ModifiedDate = DateTime.Now, applied);
            Apply(rows.UserSyncList, up.UserSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.ExpenseClassList, up.ExpenseClassList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.VendorSyncList, up.VendorSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            Apply(rows.VendorTransactionsSyncList, up.VendorTransactionsSyncList, r => r.RemoteId, r => r.ModifiedDate = DateTime.Now, applied);
            return applied;
        }

        private static void Apply<T>(List<T> rows, List<T> received, Func<T, string> remoteId, Action<T> modifiedNow, List<string> applied)
        {
            if (received == null) return;
            foreach (T row in received)
            {
                rows.RemoveAll(r => remoteId(r) == remoteId(row));
                modifiedNow(row);
                rows.Add(row);
                applied.Add(remoteId(row));
            }
        }
    }
}

/*
 * Pulls changes for this sales point down from the server and writes them into the local database.
 * RunSync reads the stored device id, sales point code and last sync date, asks DALSync for
 * everything changed since then, and, unless the server reports the point inactive, passes each
 * returned list to a Save method in a fixed order. Each Save method looks up a row by its server
 * RemoteId and, according to the row's ModifiedStatus, inserts, edits or deletes it through the
 * matching DAL object. Each successful insert, edit or delete adds a tag to insertedRecord, whose
 * count is shown at the end, and the last sync date is then moved forward.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    public class DALSyncFromServer
    {
        /// <summary>
        /// One tag per local row inserted, edited or deleted by a sync; for example, a customer
        /// edit adds "CUSTOMER". Only the count is read, in RunSync's closing message. Nothing in
        /// the class clears the list, so a second RunSync on the same instance reports the sum of
        /// both runs.
        /// </summary>
        private List<string> insertedRecord;
        /// <summary>
        /// DAL helpers created once in the constructor and shared by every Save, Insert, Edit and
        /// Delete method; comp also writes the sales point's active flag and last sync date.
        /// </summary>
        private DALCompany comp;
        private DALUser userDal;
        private DALCustomer custDal;
        private DALItem itmDal;
        private DALPaymentType payTypeDal;
        private DALSalesClass salesClassDal;
        private DALSales salesDal;
        private DALVendor vendDal;
        private DALUtility utilDal;

        public DALSyncFromServer()
        {
            comp = new DALCompany();
            userDal = new DALUser();
            insertedRecord = new List<string>();
            custDal = new DALCustomer();
            itmDal = new DALItem();
            payTypeDal = new DALPaymentType();
            salesClassDal = new DALSalesClass();
            salesDal = new DALSales();
            vendDal = new DALVendor();
            utilDal = new DALUtility();
        }

        /// <summary>
        /// Takes the first row of the first table as the one sales point, so the Rows[0] access
        /// throws when there is no row. A DBNull in LastSyncDateFromServer makes Convert.ToDateTime
        /// throw, so a sync cannot start without a stored date.
        /// </summary>
        public SalesPoint GetSalesPoint()
        {
            DALCompany dal = new DALCompany();
            var sp = dal.GetSalesPoint().Tables[0].Rows[0];
            return new SalesPoint
            {
                SalesPointCode = Convert.ToString(sp["SalesPointCode"]),
                DeviceId = Convert.ToString(sp["DeviceId"]),
                LastSyncDateFromServer = Convert.ToDateTime(sp["LastSyncDateFromServer"])
            };
        }

        /// <summary>
        /// Runs one download: it fetches the changes since the stored date, applies them, moves the
        /// date forward and reports the count. Exceptions from the server call or from any Save
        /// method go to the caller, and no message box is shown.
        /// </summary>
        public void RunSync()
        {
            DALSync dal = new DALSync();
            var sp = GetSalesPoint();
            // Asks for changes after LastSyncDateFromServer for this device, store and user;
            // o.data carries one list per table plus the device status.
            var o = dal.SyncFromServer(sp.DeviceId, UserSession.StoreId, UserSession.UserId, sp.LastSyncDateFromServer, "DESKTOP", sp.SalesPointCode);
            // An inactive sales point stops here. It is flagged inactive locally, nothing is
            // applied and the sync date stays as it was, so a later run after reactivation still
            // asks from the same date.
            if(o.data.Device.StatusMessage == "SALES-POINT-INACTIVE")
            {
                comp.UpdateActiveStatus(0);
                MessageBox.Show("You are no longer connected to an active Sales Point");
                return;
            }
            // Any other status sets the active flag to 1 again, even if an earlier run had flagged
            // the point inactive.
            comp.UpdateActiveStatus(1);
            // The newest change received, on the server's clock, is where the next run starts, so
            // a change made while this run was under way still comes next time. It is read before
            // the lists are applied, as applying them restamps some rows with the local clock.
            DateTime newestChange = NewestChange(o.data, sp.LastSyncDateFromServer);
            SaveCustomer(o.data.CustomerSyncList);
            SaveItem(o.data.ItemSyncList);
            SavePaymentType(o.data.PaymentTypeSyncList);
            SaveSalesClass(o.data.SalesClassList);
            SaveExpenseClass(o.data.ExpenseClassList);
            SaveVendor(o.data.VendorSyncList);
            SaveUser(o.data.UserSyncList);
            SaveCustomerTrans(o.data.CustomerTransactionsSyncList);
            SaveItemPurchase(o.data.ItemPurchaseSyncList);
            SaveItemQty(o.data.ItemQtySyncList);
            SaveSales(o.data.SalesWrapperSyncList);
            SaveVendorTrans(o.data.VendorTransactionsSyncList);
            // Privileges are applied last. They are neither counted in insertedRecord nor read by
            // NewestChange.
            SaveUserPriviledge(o.data.UserPrivilege);
            // Written only after every list has been applied; an exception partway through leaves
            // the old date, so the next run pulls the same changes again.
            comp.UpdateLastSyncDateFromServer(newestChange);
            // The count is of tags, not of downloaded rows: unchanged duplicates add nothing,
            // while a sale saved with 3 items adds 4.
            MessageBox.Show("Data Downloaded Successfuly. " + insertedRecord.Count + " Record affected", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The latest ModifiedDate among the lists applied, or since when none is later.
        /// </summary>
        private static DateTime NewestChange(SyncObj data, DateTime since)
        {
            // Null dates drop out at the Where, because a lifted comparison with null is false.
            // DefaultIfEmpty supplies since when nothing is later, so Max never returns null
            // before .Value. Example: since 10:00 with dates 09:50, 10:05, null and 10:03 gives
            // 10:05; with only 09:50 it gives 10:00. Sales contribute their header's ModifiedDate.
            return data.CustomerSyncList.Select(r => r.ModifiedDate)
                .Concat(data.ItemSyncList.Select(r => r.ModifiedDate))
                .Concat(data.PaymentTypeSyncList.Select(r => r.ModifiedDate))
                .Concat(data.SalesClassList.Select(r => r.ModifiedDate))
                .Concat(data.ExpenseClassList.Select(r => r.ModifiedDate))
                .Concat(data.VendorSyncList.Select(r => r.ModifiedDate))
                .Concat(data.UserSyncList.Select(r => r.ModifiedDate))
                .Concat(data.CustomerTransactionsSyncList.Select(r => r.ModifiedDate))
                .Concat(data.ItemPurchaseSyncList.Select(r => r.ModifiedDate))
                .Concat(data.ItemQtySyncList.Select(r => r.ModifiedDate))
                .Concat(data.SalesWrapperSyncList.Select(r => r.SalesObj.ModifiedDate))
                .Concat(data.VendorTransactionsSyncList.Select(r => r.ModifiedDate))
                .Where(d => d > since).DefaultIfEmpty(since).Max().Value;
        }

        /// <summary>
        /// Applies customer changes by ModifiedStatus. A status of 1 or 2 inserts when no local row
        /// has this RemoteId, 2 edits when one does, and 3 deletes when one does. A 1 for an
        /// existing row or a 3 for a missing row does nothing, and other statuses are skipped, so
        /// replaying the same list does not duplicate rows.
        /// </summary>
        public void SaveCustomer(List<SyncCustomer> data)
        {
            foreach (var o in data)
            {
                // An empty string means no local Customer row carries this RemoteId;
                // DeleteCustomerByRemoteId uses the same table name.
                var recordExist = utilDal.GetRemoteId("Customer", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertCustomer(o);
                        }
                        break;
                }
                // Tests recordExist as it was read before the switch, so a row inserted just above
                // is not edited again in the same pass.
                if (o.ModifiedStatus == 2 && recordExist != "")
                {
                    EditCustomerByRemoteId(o);
                }
                else if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteCustomerByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Follows the same status rules as SaveCustomer, against the Item table.
        /// </summary>
        public void SaveItem(List<SyncItem> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("Item", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertItem(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 2 && recordExist != "")
                {
                    EditItemByRemoteId(o);
                }
                else if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteItemByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Follows the same status rules as SaveCustomer, against the PaymentType table.
        /// </summary>
        public void SavePaymentType(List<SyncPaymentType> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("PaymentType", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertPaymentType(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 2 && recordExist != "")
                {
                    EditPaymentTypeByRemoteId(o);
                }
                else if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeletePaymentTypeByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Follows the same status rules as SaveCustomer; DeleteSalesClass also deletes by RemoteId
        /// in the SalesClass table.
        /// </summary>
        public void SaveSalesClass(List<SyncSalesClass> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("SalesClass", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertSalesClass(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 2 && recordExist != "")
                {
                    EditSalesClassByRemoteId(o);
                }
                else if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteSalesClass(o);
                }
            }
        }

        /// <summary>
        /// Inserts on status 1 or 2 and deletes on 3, but has no edit step, so a status 2 for an
        /// expense class already present changes nothing.
        /// </summary>
        public void SaveExpenseClass(List<SyncExpenseClass> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("ExpenseClass", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertExpenseClass(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteExpenseClass(o);
                }
            }
        }

        /// <summary>
        /// Follows the same status rules as SaveCustomer, against the Vendor table.
        /// </summary>
        public void SaveVendor(List<SyncVendor> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("Vendor", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertVendor(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 2 && recordExist != "")
                {
                    EditVendorByRemoteId(o);
                }
                else if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteVendorByRemoteId(o);
                }
            }
        }

        public void SaveUser(List<SyncUser> data)
        {
            foreach (var o in data)
            {
                // Users are looked up in the StoreUser table, the same name DeleteUserByRemoteId
                // passes.
                var recordExist = utilDal.GetRemoteId("StoreUser", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertUser(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 2 && recordExist != "")
                {
                    EditUserByRemoteId(o);
                }
                else if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteUserByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Overwrites the server's ModifiedDate with the local clock before saving. The row counts
        /// only when SaveCustomer returns more than zero.
        /// </summary>
        public void InsertCustomer(SyncCustomer obj)
        {
            obj.ModifiedDate = DateTime.Now;
            var r = custDal.SaveCustomer(obj);
            if (r > 0)
            {
                insertedRecord.Add("CUSTOMER");
            }
        }

        /// <summary>
        /// Also restamps ModifiedDate locally; UpdateCustomerByRemoteId returns a bool, and only
        /// true is counted.
        /// </summary>
        public void EditCustomerByRemoteId(SyncCustomer obj)
        {
            obj.ModifiedDate = DateTime.Now;
            var r = custDal.UpdateCustomerByRemoteId(obj);
            if (r)
            {
                insertedRecord.Add("CUSTOMER");
            }
        }

        public void DeleteCustomerByRemoteId(SyncCustomer obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("Customer", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("CUSTOMER");
            }
        }

        /// <summary>
        /// Stamps both Date and ModifiedDate with the local clock, unlike customers, which get only
        /// ModifiedDate.
        /// </summary>
        public void InsertItem(SyncItem obj)
        {
            obj.Date = DateTime.Now;
            obj.ModifiedDate = DateTime.Now;
            var r = itmDal.SaveItem(obj);
            if (r > 0)
            {
                insertedRecord.Add("ITEM");
            }
        }

        public void EditItemByRemoteId(SyncItem obj)
        {
            obj.ModifiedDate = DateTime.Now;
            var r = itmDal.UpdateItemByRemoteId(obj);
            if (r)
            {
                insertedRecord.Add("ITEM");
            }
        }

        public void DeleteItemByRemoteId(SyncItem obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("Item", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("ITEM");
            }
        }


        /// <summary>
        /// Stamps Date, not ModifiedDate, so the server's ModifiedDate is saved as received; the
        /// same holds for sales classes and expense classes.
        /// </summary>
        public void InsertPaymentType(SyncPaymentType obj)
        {
            obj.Date = DateTime.Now;
            var r = payTypeDal.SavePaymentType(obj);
            if (r > 0)
            {
                insertedRecord.Add("PAYMENTTYPE");
            }
        }

        public void EditPaymentTypeByRemoteId(SyncPaymentType obj)
        {
            obj.Date = DateTime.Now;
            var r = payTypeDal.UpdatePaymentTypeByRemoteId(obj);
            if (r)
            {
                insertedRecord.Add("PAYMENTTYPE");
            }
        }

        public void DeletePaymentTypeByRemoteId(SyncPaymentType obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("PaymentType", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("PAYMENTTYPE");
            }
        }

        public void InsertSalesClass(SyncSalesClass obj)
        {
            obj.Date = DateTime.Now;
            var r = salesClassDal.SaveSalesClass(obj);
            if (r > 0)
            {
                insertedRecord.Add("SALESCLASS");
            }
        }

        public void EditSalesClassByRemoteId(SyncSalesClass obj)
        {
            obj.Date = DateTime.Now;
            var r = salesClassDal.UpdateSalesClassByRemoteId(obj);
            if (r)
            {
                insertedRecord.Add("SALESCLASS");
            }
        }

        public void DeleteSalesClass(SyncSalesClass obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("SalesClass", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("SALESCLASS");
            }
        }

        /// <summary>
        /// Expense classes are saved through the vendor DAL.
        /// </summary>
        public void InsertExpenseClass(SyncExpenseClass obj)
        {
            obj.Date = DateTime.Now;
            var r = vendDal.SaveExpenseClass(obj);
            if (r > 0)
            {
                insertedRecord.Add("EXPENSECLASS");
            }
        }

        public void DeleteExpenseClass(SyncExpenseClass obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("ExpenseClass", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("EXPENSECLASS");
            }
        }

        public void InsertVendor(SyncVendor obj)
        {
            obj.ModifiedDate = DateTime.Now;
            var r = vendDal.SaveVendor(obj);
            if (r > 0)
            {
                insertedRecord.Add("VENDOR");
            }
        }

        /// <summary>
        /// SaveUser returns a bool rather than a row count, so only a true result is counted.
        /// </summary>
        public void InsertUser(SyncUser obj)
        {
            obj.ModifiedDate = DateTime.Now;
            obj.Date = DateTime.Now;
            var r = userDal.SaveUser(obj);
            if (r)
            {
                insertedRecord.Add("USER");
            }
        }

        public void EditVendorByRemoteId(SyncVendor obj)
        {
            obj.ModifiedDate = DateTime.Now;
            var r = vendDal.UpdateVendorByRemoteId(obj);
            if (r)
            {
                insertedRecord.Add("VENDOR");
            }
        }

        public void EditUserByRemoteId(SyncUser obj)
        {
            obj.ModifiedDate = DateTime.Now;
            var r = userDal.UpdateUserByRemoteId(obj);
            if (r)
            {
                insertedRecord.Add("USER");
            }
        }

        public void DeleteVendorByRemoteId(SyncVendor obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("Vendor", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("VENDOR");
            }
        }

        public void DeleteUserByRemoteId(SyncUser obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("StoreUser", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("USER");
            }
        }

        /// <summary>
        /// Customer transactions are only inserted or deleted, so a status 2 for an existing row
        /// changes nothing. SaveItemQty, SaveSales and SaveVendorTrans follow the same rule.
        /// </summary>
        public void SaveCustomerTrans(List<SyncCustomerTransactions> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("CustomerTrans", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertCustomerTrans(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteCustomerTransByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Purchases are only ever inserted, looked up in the Purchase table; a status 2 or 3 for
        /// an existing row is not acted on here.
        /// </summary>
        public void SaveItemPurchase(List<SyncItemPurchase> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("Purchase", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertItemPurchase(o);
                        }
                        break;
                }
            }
        }

        public void SaveItemQty(List<SyncItemQuantity> data)
        {
            foreach (var o in data)
            {
                // Quantities are looked up in the Quantity table, which DeleteItemQtyByRemoteId
                // also passes.
                var recordExist = utilDal.GetRemoteId("Quantity", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertItemQty(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteItemQtyByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Sales are matched by the header's RemoteId and status; line items have no status check
        /// of their own and are written only by InsertSales.
        /// </summary>
        public void SaveSales(List<SyncSalesObj> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("Sales", o.SalesObj.RemoteId);
                switch (o.SalesObj.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertSales(o);
                        }
                        break;
                }
                if (o.SalesObj.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteSalesByRemoteId(o);
                }
            }
        }

        public void SaveVendorTrans(List<SyncVendorTransactions> data)
        {
            foreach (var o in data)
            {
                var recordExist = utilDal.GetRemoteId("VendorTrans", o.RemoteId);
                switch (o.ModifiedStatus)
                {
                    case 1:
                    case 2:
                        if (recordExist == "")
                        {
                            InsertVendorTrans(o);
                        }
                        break;
                }
                if (o.ModifiedStatus == 3 && recordExist != "")
                {
                    DeleteVendorTransByRemoteId(o);
                }
            }
        }

        /// <summary>
        /// Privileges have no ModifiedStatus or RemoteId check. Each entry is updated if it already
        /// exists for the logged-in user and saved otherwise, so a privilege is never deleted here
        /// and nothing is added to insertedRecord.
        /// </summary>
        public void SaveUserPriviledge(List<PrivilegeSync> data)
        {
            foreach (var o in data)
            {
                if (userDal.UserPrivilegeExist(o, UserSession.UserId))
                {
                    userDal.UpdateUserPrivilage(o, UserSession.UserId);
                }
                else
                {
                    userDal.SaveUserPrivilede(o, UserSession.UserId);
                }
            }
        }

        /// <summary>
        /// Transactions are saved as received, with no local date stamp; a positive result counts
        /// as one CUSTOMERTRANS.
        /// </summary>
        public void InsertCustomerTrans(SyncCustomerTransactions obj)
        {
            var r = custDal.SaveCustomerTrans(obj);
            if (r > 0)
            {
                insertedRecord.Add("CUSTOMERTRANS");
            }
        }

        public void DeleteCustomerTransByRemoteId(SyncCustomerTransactions obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("CustomerTrans", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("CUSTOMERTRANS");
            }
        }

        public void InsertItemPurchase(SyncItemPurchase obj)
        {
            // Saved as received, with no local date stamp, like the other transaction-type inserts
            // below.
            var r = itmDal.SaveItemPurchase(obj);
            if (r > 0)
            {
                insertedRecord.Add("ITEMPURCHASE");
            }
        }

        public void InsertItemQty(SyncItemQuantity obj)
        {
            var r = itmDal.SaveItemQty(obj);
            if (r > 0)
            {
                insertedRecord.Add("ITEMQTY");
            }
        }

        public void DeleteItemQtyByRemoteId(SyncItemQuantity obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("Quantity", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("ITEMQTY");
            }
        }

        public void InsertSales(SyncSalesObj obj)
        {
            // Items are written only when the header saves with a positive result, so a header
            // that fails leaves all its items unsaved.
            var r = salesDal.SaveSales(obj.SalesObj);
            if (r > 0)
            {
                insertedRecord.Add("SALES");
                // Each item takes the header's StoreId, the local clock as Date, and Active set to
                // 1. A sale with 3 items that all save adds 4 tags: one SALES and three
                // SALESITEMS.
                foreach (var o in obj.SaleItemsList)
                {
                    o.StoreId = obj.SalesObj.StoreId;
                    o.Date = DateTime.Now;
                    o.Active = 1;
                    var rr = salesDal.SaveSalesItem(o);
                    if(rr > 0)
                    {
                        insertedRecord.Add("SALESITEMS");
                    }
                }
            }
        }
        public void DeleteSalesByRemoteId(SyncSalesObj obj)
        {
            // Deletes by the header's RemoteId in the Sales table and counts one SALES tag on
            // success.
            var r = utilDal.DeleteRecordByRemoteId("Sales", obj.SalesObj.RemoteId);
            if (r)
            {
                insertedRecord.Add("SALES");
            }
        }

        /// <summary>
        /// Vendor transactions are counted under the EXPENSE tag; only the count is read, so the
        /// tag does not change the message.
        /// </summary>
        public void InsertVendorTrans(SyncVendorTransactions obj)
        {
            var r = vendDal.SaveVendorTrans(obj);
            if (r > 0)
            {
                insertedRecord.Add("EXPENSE");
            }
        }


        public void DeleteVendorTransByRemoteId(SyncVendorTransactions obj)
        {
            var r = utilDal.DeleteRecordByRemoteId("VendorTrans", obj.RemoteId);
            if (r)
            {
                insertedRecord.Add("EXPENSE");
            }
        }
    }
}

/*
 * Bundles everything exchanged in one sync: one list per record kind (customers and their
 * transactions, items, purchases, quantities, payment types, sales and expense classes, sales with
 * their items, users, permissions, privileges, vendors and their transactions) plus a single
 * SyncDevice. Every list starts out null, so check each one before iterating over it.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class SyncObj
    {
        public List<SyncCustomer> CustomerSyncList { get; set; }
        public List<SyncCustomerTransactions> CustomerTransactionsSyncList { get; set; }
        public SyncDevice Device { get; set; }
        public List<SyncItemPurchase> ItemPurchaseSyncList { get; set; }
        public List<SyncItemQuantity> ItemQtySyncList { get; set; }
        public List<SyncItem> ItemSyncList { get; set; }
        public List<SyncPaymentType> PaymentTypeSyncList { get; set; }
        public List<SyncSalesClass> SalesClassList { get; set; }
        public List<SyncSalesObj> SalesWrapperSyncList { get; set; }
        public List<SyncUserPermission> UserPermissionSyncList { get; set; }
        public List<SyncUser> UserSyncList { get; set; }
        public List<SyncExpenseClass> ExpenseClassList { get; set; }
        public List<SyncVendor> VendorSyncList { get; set; }
        public List<SyncVendorTransactions> VendorTransactionsSyncList { get; set; }
        public List<PrivilegeSync> UserPrivilege { get; set; }
    }
}

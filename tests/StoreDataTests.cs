/*
 * Exercises the store program's data-access classes directly, with no form open, on a database
 * that Database.CreateDBObjects builds inside a WorkingDirectory scope. Most tests feed lists of
 * Sync objects to DALSyncFromServer, where ModifiedStatus 1, 2 and 3 choose between insert, update
 * and delete depending on the kind of record. They then read the result back through the DAL
 * classes, or through raw queries with DBHelper. Two private helpers keep the data short: Customer
 * builds a customer of store 7, and Names reads the Name column of a DataSet's first table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace LORREVEX.Tests
{
    /// <summary>The store program's data layer on the SQL Server stand-in.</summary>
    public class StoreDataTests
    {
        private static SyncCustomer Customer(string remoteId, string name, int modifiedStatus)
        {
            // Every customer built here belongs to store 7, is active and is dated now. Only the
            // remote id, the name and ModifiedStatus vary between calls.
            return new SyncCustomer { RemoteId = remoteId, StoreId = 7, Name = name, Date = DateTime.Now, ModifiedStatus = modifiedStatus, Active = "1" };
        }

        private static string[] Names(DataSet ds)
        {
            // Convert.ToString turns a DBNull name into an empty string instead of throwing.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Name"])).ToArray();
        }

        [Fact]
        public void SyncedCustomersAreInsertedEditedAndDeletedByModifiedStatus()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var sync = new DALSyncFromServer();

                // 1 inserts; 2 inserts a row never pulled before.
                sync.SaveCustomer(new List<SyncCustomer> { Customer("C-1", "Maya", 1), Customer("C-2", "Ravi", 2), Customer("C-3", "Tom", 1) });
                Assert.Equal(new[] { "Maya", "Ravi", "Tom" }, Names(new DALCustomer().GetCustomer()));

                // 2 updates a row that is there, 1 leaves it alone, 3 deletes it (and ignores a missing one).
                sync.SaveCustomer(new List<SyncCustomer> { Customer("C-1", "Maya Gurung", 2), Customer("C-2", "Ravi Again", 1), Customer("C-3", "Tom", 3), Customer("C-9", "Nobody", 3) });
                // Trace of the second batch: the first row is renamed, the second keeps its first
                // name, the third is deleted, and the fourth, never stored, changes nothing.
                Assert.Equal(new[] { "Maya Gurung", "Ravi" }, Names(new DALCustomer().GetCustomer()));
                // Two rows remain in the table itself, so a sync delete removes the row outright.
                // DeleteRecord, by contrast, keeps the row and marks it with ModifiedStatus 3.
                Assert.Equal(2, new DBHelper().GetScalar("SELECT COUNT(*) FROM Customer"));
            }
        }

        [Fact]
        public void ExpenseClassesNeverUpdateAndPurchasesAreOnlyInserted()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var sync = new DALSyncFromServer();

                sync.SaveExpenseClass(new List<SyncExpenseClass> { new SyncExpenseClass { RemoteId = "EC-1", Name = "Rent", ModifiedStatus = 1, Active = 1 } });
                // ModifiedStatus 2 on an expense class leaves the stored name unchanged.
                sync.SaveExpenseClass(new List<SyncExpenseClass> { new SyncExpenseClass { RemoteId = "EC-1", Name = "Shop rent", ModifiedStatus = 2, Active = 1 } });
                Assert.Equal(new[] { "Rent" }, Names(new DBHelper().getDataSet("SELECT Name FROM ExpenseClass")));
                sync.SaveExpenseClass(new List<SyncExpenseClass> { new SyncExpenseClass { RemoteId = "EC-1", ModifiedStatus = 3 } });
                // ModifiedStatus 3 does remove the expense class, leaving zero rows.
                Assert.Equal(0, new DBHelper().GetScalar("SELECT COUNT(*) FROM ExpenseClass"));

                sync.SaveItemPurchase(new List<SyncItemPurchase> { new SyncItemPurchase { RemoteId = "PU-1", ItemId = "I-1", Quantity = 40, ModifiedStatus = 1, Active = 1 } });
                sync.SaveItemPurchase(new List<SyncItemPurchase> { new SyncItemPurchase { RemoteId = "PU-1", ItemId = "I-1", Quantity = 50, ModifiedStatus = 2, Active = 1 } });
                sync.SaveItemPurchase(new List<SyncItemPurchase> { new SyncItemPurchase { RemoteId = "PU-1", ModifiedStatus = 3 } });
                // A sum of 40 shows that the first purchase was left as it was. The later update
                // would have given 50, or 90 if it had inserted a second row, and the status 3
                // call left the row in place as well.
                Assert.Equal(40, new DBHelper().GetScalar("SELECT SUM(Quantity) FROM Purchase"));
            }
        }

        [Fact]
        public void SaleItemsAreSavedOnlyWithANewSale()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var sync = new DALSyncFromServer();
                // Builds sale S-1 of store 7, with one item per given remote id. Every item
                // carries the sale's own ModifiedStatus.
                Func<int, string[], SyncSalesObj> sale = (status, items) => new SyncSalesObj
                {
                    SalesObj = new SyncSales { RemoteId = "S-1", StoreId = 7, InvoiceNo = "INV-1", TotalAmount = 22m, ModifiedStatus = status, Active = 1 },
                    SaleItemsList = items.Select(i => new SyncSalesItems { RemoteId = i, SalesId = "S-1", ItemName = i, Quantity = 1, ModifiedStatus = status }).ToList()
                };

                sync.SaveSales(new List<SyncSalesObj> { sale(1, new[] { "SI-1", "SI-2" }) });
                // The update repeats the two items already saved and adds a third.
                sync.SaveSales(new List<SyncSalesObj> { sale(2, new[] { "SI-1", "SI-2", "SI-3" }) });

                // Still one Sales row, so status 2 updated the sale instead of inserting another.
                Assert.Equal(1, new DBHelper().GetScalar("SELECT COUNT(*) FROM Sales"));
                // Only the two items from the inserting call are active. Items that arrive with an
                // update, such as SI-3 here, are not saved.
                Assert.Equal(new[] { "SI-1", "SI-2" }, new DBHelper().getDataSet("SELECT RemoteId FROM SalesItem WHERE SalesId = 'S-1' AND Active = 1 ORDER BY Id").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]));

                sync.SaveSales(new List<SyncSalesObj> { sale(3, new string[0]) });
                // A status 3 sale with an empty item list still deletes the sale row.
                Assert.Equal(0, new DBHelper().GetScalar("SELECT COUNT(*) FROM Sales"));
            }
        }

        [Fact]
        public void BalancesFollowTheCustomerAndVendorLedgers()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var customers = new DALCustomer();
                new DALPaymentType().SavePaymentType(new SyncPaymentType { RemoteId = "P-1", Name = "Cash", Active = "1" });
                // Records a ledger row with payment type P-1 and ModifiedStatus 1 for the given
                // customer. Amount holds the charge and Payment holds the money received.
                Action<string, string, decimal, decimal> customerTrans = (customerId, refType, amount, payment) =>
                    customers.SaveCustomerTrans(new SyncCustomerTransactions { CustomerId = customerId, RefType = refType, PaymentTypeId = "P-1", Amount = amount, Payment = payment, Date = DateTime.Now, ModifiedStatus = 1, Active = 1 });
                customerTrans("C-1", "INVOICE", 500m, 0m);
                customerTrans("C-1", "RECEIPT", 0m, 200m);
                customerTrans("C-1", "QUOTATION", 999m, 0m);
                customerTrans("C-2", "INVOICE", 70m, 0m);
                customerTrans("C-1", "INVOICE", 100m, 0m);

                // The first customer's balance is 500 + 100 in invoices less the 200 receipt,
                // which gives 400. The 999 quotation and the other customer's 70 invoice are not
                // counted.
                Assert.Equal(400m, customers.GetCustomerBalance("C-1"));
                DataTable ledger = customers.GetCustomerTrans("C-1").Tables[0];
                // The ledger has four rows, the quotation among them, so it lists rows that the
                // balance leaves out.
                Assert.Equal(4, ledger.Rows.Count);
                // PaymentType comes back as the payment type's name rather than its id P-1.
                Assert.Equal("Cash", ledger.Rows[0]["PaymentType"]);
                // A ledger row deleted here leaves the ledger and the balance.
                new DALUtility().DeleteRecord("CustomerTrans", Convert.ToInt32(ledger.Rows[3]["Id"]), "");
                // Deleting the fourth ledger row lowers the balance by 100, from 400 to 300, so
                // that row is the second 100 invoice.
                Assert.Equal(300m, customers.GetCustomerBalance("C-1"));
                // The search "REC" matches only the receipt's reference type.
                Assert.Equal(new[] { "RECEIPT" }, customers.GetCustomerTransSearch("C-1", "REC").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["RefType"]));

                var vendors = new DALVendor();
                // Vendor rows are given as reference type, amount and payment: 500 + 50 − 200 +
                // (80 − 80) gives the balance of 350 checked below.
                foreach (var t in new[] { Tuple.Create("PURCHASE", 500.0, 0.0), Tuple.Create("EXPENSE", 50.0, 0.0), Tuple.Create("PAYMENT", 0.0, 200.0), Tuple.Create("NOTE", 80.0, 80.0) })
                {
                    vendors.SaveVendorTrans(new SyncVendorTransactions { VendorId = "V-1", RefType = t.Item1, Amount = t.Item2, Payment = t.Item3, Date = DateTime.Now, ModifiedStatus = 1, Active = "1" });
                }
                Assert.Equal(350m, vendors.GetVendorBalance("V-1"));
                Assert.Equal(4, vendors.GetVendorTransList("V-1").Tables[0].Rows.Count);
                // A vendor with no ledger rows has a balance of 0m.
                Assert.Equal(0m, vendors.GetVendorBalance("V-2"));
            }
        }

        [Fact]
        public void AnAdminMayDoAnythingOthersWhatTheirPrivilegesGrant()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var users = new DALUser();
                users.SaveUser(new SyncUser { Id = 1, RemoteId = "U-1", StoreId = 7, UserName = "admin", Admin = 1, Active = "1" });
                users.SaveUser(new SyncUser { Id = 2, RemoteId = "U-2", StoreId = 7, UserName = "clerk", Admin = 0, Active = "1" });
                // The download's privileges go to the signed-in user, once however often they come.
                UserSession.UserId = 2;
                var privileges = new List<PrivilegeSync> { new PrivilegeSync { FormName = "customer", Action = "add", RoleId = 2 } };
                new DALSyncFromServer().SaveUserPriviledge(privileges);
                new DALSyncFromServer().SaveUserPriviledge(privileges);
                // Saving the same privilege list twice still leaves a single row.
                Assert.Equal(1, new DBHelper().GetScalar("SELECT COUNT(*) FROM UserPrivilege"));

                // User 1 is an admin, so a check with no stored privilege still returns true.
                Assert.True(users.chkActionPermision("vendor", "delete", 1));
                Assert.True(users.chkActionPermision("customer", "add", 2));
                // User 2 holds only customer add. Another action on the same form is refused, and
                // so is the same action on another form.
                Assert.False(users.chkActionPermision("customer", "delete", 2));
                Assert.False(users.chkActionPermision("vendor", "add", 2));
            }
        }

        [Fact]
        public void DeleteRecordHidesTheRowFromTheLists()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var customers = new DALCustomer();
                customers.SaveCustomer(Customer(null, "Maya", 1));
                // SaveCustomer returns the new row's Id, which DeleteRecord and the ModifiedStatus
                // query below both use.
                int ravi = customers.SaveCustomer(Customer(null, "Ravi", 1));

                // DeleteRecord reports true for an existing row. The empty third argument is
                // passed as it stands.
                Assert.True(new DALUtility().DeleteRecord("Customer", ravi, ""));

                Assert.Equal(new[] { "Maya" }, Names(customers.GetCustomer()));
                // A search by name also leaves out the deleted customer.
                Assert.Empty(Names(customers.GetCustomer("Ravi")));
                // Kept, marked deleted, for the upload.
                Assert.Equal(3, new DBHelper().GetScalar("SELECT ModifiedStatus FROM Customer WHERE Id = " + ravi));
            }
        }
    }
}

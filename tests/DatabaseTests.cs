using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace LORREVEX.Tests
{
    /// <summary>
    /// Each test here calls CreateDBObjects itself, and the database file is checked by a relative
    /// path ("LORREVEXStore.db"), so it lands in whatever directory the WorkingDirectory scope has
    /// made current.
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void CreateDBObjectsMakesEveryTableWithItsColumns()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                // The whole "Table: col col ..." string is compared, so a renamed, added, dropped
                // or reordered column fails the test, not just a missing one.
                var tables = new[]
                {
                    "SalesPoint: Id StoreId SalesPointCode Name DeviceId Status LastSyncDateToServer LastSyncDateFromServer ActiveStatus",
                    "Company: Id StoreId Name Phone Email Country State Address Website DeviceId Status",
                    "SalesClass: Id RemoteId StoreId EntryPoint Name Description Date ModifiedStatus ModifiedDate Active",
                    "Customer: Id RemoteId StoreId EntryPoint Name Email Phone Address Date Anniversary DateOfBirth DateOfWedding IsCash ModifiedStatus ModifiedDate Active",
                    "Item: Id RemoteId StoreId EntryPoint Name ItemType Barcode PurchaseRate SalesRate Quantity ReorderLevel TaxId Date ModifiedStatus ModifiedDate Active",
                    "PaymentType: Id RemoteId StoreId EntryPoint Name Description Date IsCash ModifiedStatus ModifiedDate Active",
                    "Sales: Id RemoteId StoreId EntryPoint UserId SalesClassId CustomerId InvoiceNo PaymentMethodId Amount DiscountAmount DiscountPercentage NetAmount TaxAmount TotalAmount PaidAmount OnHold IsLoyaltyApplied Date ModifiedStatus ModifiedDate Active",
                    "SalesItem: Id RemoteId EntryPoint SalesId ItemId ItemName Quantity UnitPrice Amount Tax TotalAmount Date ModifiedStatus ModifiedDate Active",
                    "Quantity: Id RemoteId StoreId EntryPoint ItemId EntryType RefId Quantity Date ModifiedStatus ModifiedDate Active",
                    "Purchase: Id RemoteId StoreId EntryPoint ItemId Quantity PurchasePrice SalesPrice VendorId PaymentTypeId Amount Payment EntryType WeightedAverage Date ModifiedStatus ModifiedDate Active",
                    "CustomerTrans: Id RemoteId StoreId EntryPoint CustomerId RefId RefType PaymentTypeId Amount Payment Date ModifiedStatus ModifiedDate Active",
                    "ExpenseClass: Id RemoteId StoreId EntryPoint Name Description Date ModifiedStatus ModifiedDate Active",
                    "Vendor: Id RemoteId StoreId EntryPoint Name Email Phone Address Date IsCash ModifiedStatus ModifiedDate Active",
                    "VendorTrans: Id RemoteId StoreId EntryPoint VendorId RefId RefType PaymentTypeId SalesClassId ExpenseClassId Amount Payment Name Description Date ModifiedStatus ModifiedDate Active",
                    "StoreUser: Id UserId RemoteId StoreId EntryPoint FirstName LastName UserName Password RoleId Admin Date ModifiedStatus ModifiedDate Active",
                    "UserPrivilege: Id UserId FormName Action RoleId",
                    "Subscription: Id SubscriptionId PlanType TransactionReference TransactionDate Amount ExpiryDate",
                    "PrinterSettings: Id Type Name Date",
                };
                foreach (var table in tables)
                {
                    // The table name is the text before the colon, and the expected string is
                    // rebuilt from it. On failure xUnit then shows both full column lists side by
                    // side.
                    var name = table.Split(':')[0];
                    // SELECT * returns the columns in their defined order, which is the order
                    // compared. Only the column schema is read; rows are ignored.
                    DataSet ds = new DBHelper().getDataSet("SELECT * FROM " + name);
                    Assert.Equal(table, name + ": " + string.Join(" ", ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                }
            }
        }

        [Fact]
        public void DBHelperInsertsReadsAndCountsRows()
        {
            using (new WorkingDirectory())
            {
                new Database().CreateDBObjects();
                var db = new DBHelper();
                // Identities start at 1 and follow insert order. SCOPE_IDENTITY in the same batch
                // is what InsertAndReturnId hands back.
                Assert.Equal(1, db.InsertAndReturnId("INSERT INTO Item (Name, PurchaseRate, Date) VALUES ('Pen', 12.5, '2026-03-04 10:20:30'); SELECT SCOPE_IDENTITY()"));
                // A date with no time part is accepted as well.
                Assert.Equal(2, db.InsertAndReturnId("INSERT INTO Item (Name, PurchaseRate, Date) VALUES ('Ink', 3.25, '2026-03-05'); SELECT SCOPE_IDENTITY()"));

                DataTable items = new DBHelper().getDataSet("SELECT Id, Name, PurchaseRate, Date FROM Item ORDER BY Id").Tables[0];
                Assert.Equal(2, items.Rows.Count);
                // 12.5 comes back exactly, so the column keeps decimal precision rather than
                // rounding through a float.
                Assert.Equal(12.5m, Convert.ToDecimal(items.Rows[0]["PurchaseRate"]));
                // The second row is checked for its type: PurchaseRate must come back as decimal,
                // not double.
                Assert.IsType<decimal>(items.Rows[1]["PurchaseRate"]);
                // The stored text is read back as a DateTime with its seconds intact.
                Assert.Equal(new DateTime(2026, 3, 4, 10, 20, 30), items.Rows[0]["Date"]);

                // true means at least one row changed.
                Assert.True(db.ExecuteNonQuery("UPDATE Item SET Name = 'Pencil' WHERE Id = 1"));
                // A failing statement after a successful one is still a failure.
                Assert.False(db.ExecuteNonQuery("UPDATE NoSuchTable SET Name = 'Pencil'"));
                // A statement that runs but matches no row (Id 99) also reports false.
                Assert.False(db.ExecuteNonQuery("UPDATE Item SET Name = 'Pencil' WHERE Id = 99"));
                // Still 2 rows: neither the failed statement nor the no-match update added
                // anything.
                Assert.Equal(2, db.GetScalar("SELECT COUNT(*) FROM Item"));
            }
        }

        [Fact]
        public void DropDatabaseRemovesTheDatabase()
        {
            using (new WorkingDirectory())
            {
                var database = new Database();
                database.CreateDBObjects();
                Assert.True(File.Exists("LORREVEXStore.db"));
                // Only the Customer table goes; the next two lines check that it is gone and that
                // Company is untouched.
                database.DropCustomerTb();
                // Assert.Throws matches the exact type, so getDataSet must throw System.Exception
                // itself, not a subclass.
                Assert.Throws<Exception>(() => new DBHelper().getDataSet("SELECT * FROM Customer"));
                // No assertion is needed here; the test fails if this read throws.
                new DBHelper().getDataSet("SELECT * FROM Company");

                database.DropDatabase();

                Assert.False(File.Exists("LORREVEXStore.db"));
                // With the file gone, a read throws rather than returning an empty set.
                Assert.Throws<Exception>(() => new DBHelper().getDataSet("SELECT * FROM Company"));
                // Dropping what is not there fails, as on SQL Server.
                Assert.False(database.DropDatabase());
            }
        }
    }
}

/*
 * Tests the store screens end to end. Each test opens a fresh WorkingDirectory and calls Seed. It
 * then shows a form and drives it through the StoreForms helpers, as a user would by typing,
 * clicking buttons and grid cells, and answering dialogs. It checks both the grid text that Column
 * reads back and the rows written underneath, using Rows and DBHelper.GetScalar. Across the tests,
 * ModifiedStatus is 1 for a row added here, 2 for an edited one and 3 for a deleted one, and
 * deleted rows stay in their table with that status. Two orders matter: a dialog's answer is
 * queued before the click that opens it, and Seed runs before the form is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LORREVEX.StoreSync;
using Xunit;
using static LORREVEX.Tests.StoreForms;

namespace LORREVEX.Tests
{
    /// <summary>
    /// The store views that FrmMDI's menu and the lists open, each shown and driven as a user
    /// would, on the SQL Server stand-in.
    /// </summary>
    public class StoreViewTests
    {
        /// <summary>
        /// Fills in and saves the next name-and-description dialog once the click that follows
        /// opens it.
        /// </summary>
        private static void AnswerDialog(string name, string description)
        {
            // Answer registers the handler for the next FrmAddNamedRecord that appears, so this
            // must run before the add or edit click. Otherwise the dialog would open with nobody
            // to fill it in and press BtnSave.
            Answer<FrmAddNamedRecord>(dialog =>
            {
                Find<TextBox>(dialog, "InName").Text = name;
                Find<TextBox>(dialog, "InDescription").Text = description;
                Click(dialog, "BtnSave");
            });
        }

        /// <summary>
        /// Covers the whole life of one SalesClass row through the list: added with status 1,
        /// edited to status 2, hidden by a search that misses it, and deleted to status 3.
        /// </summary>
        [Fact]
        public void TransactionClassListAddsEditsSearchesAndDeletesSalesClasses()
        {
            using (new WorkingDirectory())
            using (var list = new FrmTransactionClassList())
            {
                Seed();
                // The list is built before Seed but only shown after it, so its grid reads the
                // seeded database when it loads.
                list.Show();

                AnswerDialog("Wholesale", "Trade sales");
                Click(list, "BtnAddTransactionClass");
                Assert.Equal(new[] { "Wholesale" }, Column(list, "TransactionTypeListGridView", "Name"));
                // The dialog supplies only the name and description. The remaining columns are
                // filled by the add itself.
                DataRow added = Rows("SELECT * FROM SalesClass").Rows[0];
                // Joining the four fields checks them in one assertion: store 7, entry point
                // DESKTOP, ModifiedStatus 1 for a new row, and Active 1.
                Assert.Equal("7 DESKTOP 1 1", string.Join(" ", added["StoreId"], added["EntryPoint"], added["ModifiedStatus"], added["Active"]));
                Assert.NotEmpty((string)added["RemoteId"]);

                AnswerDialog("Wholesale trade", "Trade sales");
                ClickCell(list, "TransactionTypeListGridView", "Edit", 0);
                Assert.Equal(new[] { "Wholesale trade" }, Column(list, "TransactionTypeListGridView", "Name"));
                // An edit keeps the same single row and moves its ModifiedStatus from 1 to 2.
                Assert.Equal(2, new DBHelper().GetScalar("SELECT ModifiedStatus FROM SalesClass"));

                // Searching "retail" matches neither name nor description, so the grid empties.
                // Searching "trade" below matches "Wholesale trade" and brings the row back for
                // the delete.
                Type(list, "InSearchSalesClass", "retail");
                Assert.Empty(Column(list, "TransactionTypeListGridView", "Name"));
                Type(list, "InSearchSalesClass", "trade");
                ClickCell(list, "TransactionTypeListGridView", "Delete", 0);
                Assert.Empty(Column(list, "TransactionTypeListGridView", "Name"));
                // The row stays in SalesClass after the delete, with ModifiedStatus 3, and only
                // leaves the grid.
                Assert.Equal(3, new DBHelper().GetScalar("SELECT ModifiedStatus FROM SalesClass"));
            }
        }

        /// <summary>
        /// Payment types and expense classes share the same dialog and grid layout, so this checks
        /// that rows added in one list never show in the other.
        /// </summary>
        [Fact]
        public void PaymentTypeAndExpenseClassListsKeepTheirOwnTables()
        {
            using (new WorkingDirectory())
            using (var payments = new FrmPaymentTypeList())
            using (var expenses = new FrmExpenseClassList())
            {
                Seed();
                payments.Show();
                // The seed holds two payment types, shown in name order.
                Assert.Equal(new[] { "Card", "Cash" }, Column(payments, "RecordListGridView", "Name"));

                AnswerDialog("Mobile", "Wallet app");
                Click(payments, "BtnAdd");
                AnswerDialog("Card", "Debit or credit");
                // Row 0 is "Card". Editing it through the dialog keeps the name and replaces its
                // description with "Debit or credit".
                ClickCell(payments, "RecordListGridView", "Edit", 0);
                // After the add the grid reads Card, Cash, Mobile, so row 1 is "Cash". That is the
                // row deleted here, which leaves Card and Mobile.
                ClickCell(payments, "RecordListGridView", "Delete", 1);
                Assert.Equal(new[] { "Card", "Mobile" }, Column(payments, "RecordListGridView", "Name"));
                Assert.Equal(new[] { "Debit or credit", "Wallet app" }, Column(payments, "RecordListGridView", "Description"));

                expenses.Show();
                AnswerDialog("Rent", "Shop rent");
                Click(expenses, "BtnAdd");
                Assert.Equal(new[] { "Rent" }, Column(expenses, "RecordListGridView", "Name"));
                // Only two PaymentType rows stay active, so the deleted Cash row is kept inactive
                // and the expense class added above went to its own table.
                Assert.Equal(2, new DBHelper().GetScalar("SELECT COUNT(*) FROM PaymentType WHERE Active = 1"));
            }
        }

        /// <summary>
        /// Checks that the ledger's Balance column is a running total of Amount minus Payment, and
        /// that it is recomputed after a row is deleted.
        /// </summary>
        [Fact]
        public void CustomerLedgerShowsTheRunningBalanceAndDeletesARow()
        {
            using (new WorkingDirectory())
            {
                Seed();
                var customers = new DALCustomer();
                // Each tuple is (RefType, Amount, Payment): invoices of 500 and 100 with a receipt
                // of 200 between them.
                foreach (var t in new[] { Tuple.Create("INVOICE", 500m, 0m), Tuple.Create("RECEIPT", 0m, 200m), Tuple.Create("INVOICE", 100m, 0m) })
                {
                    customers.SaveCustomerTrans(new SyncCustomerTransactions { CustomerId = "C-1", RefType = t.Item1, PaymentTypeId = "P-1", Amount = t.Item2, Payment = t.Item3, Date = DateTime.Now, ModifiedStatus = 1, Active = 1 });
                }
                using (var ledger = new FrmCustomerTrans("C-1", "Maya"))
                {
                    ledger.Show();
                    // Running balance: 500, then 500 - 200 = 300, then 300 + 100 = 400, formatted
                    // with two decimals.
                    Assert.Equal(new[] { "500.00", "300.00", "400.00" }, Column(ledger, "CustTransListGridView", "Balance"));
                    // P-1 is shown by its name, Cash, rather than by its id.
                    Assert.Equal("Cash", Column(ledger, "CustTransListGridView", "Payment Type")[0]);

                    // Row 1 is the 200 receipt. Without it the balances become 500 and 500 + 100 =
                    // 600, and GetCustomerBalance agrees.
                    ClickCell(ledger, "CustTransListGridView", "Delete", 1);
                    Assert.Equal(new[] { "500.00", "600.00" }, Column(ledger, "CustTransListGridView", "Balance"));
                    Assert.Equal(600m, customers.GetCustomerBalance("C-1"));
                }
            }
        }

        /// <summary>
        /// The vendor counterpart of the customer ledger. Here Amount and Payment are doubles and
        /// Active is a string, and the balance has no fixed decimals.
        /// </summary>
        [Fact]
        public void VendorLedgerShowsTheRunningBalanceAndDeletesARow()
        {
            using (new WorkingDirectory())
            {
                Seed();
                var vendors = new DALVendor();
                foreach (var t in new[] { Tuple.Create("PURCHASE", 500.0, 0.0), Tuple.Create("PAYMENT", 0.0, 200.0), Tuple.Create("EXPENSE", 50.0, 0.0) })
                {
                    // Only the PAYMENT row uses P-2. The other two rows use P-1, which shows as
                    // Cash, so the search below can tell the rows apart by payment type.
                    vendors.SaveVendorTrans(new SyncVendorTransactions { VendorId = "V-1", RefType = t.Item1, PaymentTypeId = t.Item1 == "PAYMENT" ? "P-2" : "P-1", Amount = t.Item2, Payment = t.Item3, Date = DateTime.Now, ModifiedStatus = 1, Active = "1" });
                }
                using (var ledger = new FrmVendorTrans("V-1", "Fresh Farms"))
                {
                    ledger.Show();
                    // 500 for the purchase, 500 - 200 = 300 after the payment, and 300 + 50 = 350
                    // after the expense.
                    Assert.Equal(new[] { "500", "300", "350" }, Column(ledger, "VendTransListGridView", "Balance"));

                    ClickCell(ledger, "VendTransListGridView", "Delete", 0);
                    // With the 500 purchase gone, the running total starts at -200 for the payment
                    // and reaches -200 + 50 = -150 with the expense.
                    Assert.Equal(new[] { "-200", "-150" }, Column(ledger, "VendTransListGridView", "Balance"));
                    // "card" matches the payment type of the P-2 row only, so just the PAYMENT row
                    // is left.
                    Type(ledger, "InSearchVendorTrans", "card");
                    Assert.Equal(new[] { "PAYMENT" }, Column(ledger, "VendTransListGridView", "Trans. Type"));
                }
            }
        }

        /// <summary>
        /// A sale writes its header, its item lines, negative stock movements and an invoice plus
        /// receipt in the customer ledger. A quotation from the same form writes only a header and
        /// lines, with OnHold set.
        /// </summary>
        [Fact]
        public void ASaleGoesToSalesItemsStockAndTheLedgerAQuotationOnlyToSales()
        {
            using (new WorkingDirectory())
            using (var entry = new FrmSalesEntry())
            {
                Seed();
                entry.Show();
                Find<ComboBox>(entry, "CmbCustomer").SelectedValue = "C-1";
                Find<ComboBox>(entry, "CmbPaymentType").SelectedValue = "P-2";
                Find<ComboBox>(entry, "CmbItem").SelectedValue = "I-1";
                Find<TextBox>(entry, "InQuantity").Text = "3";
                Click(entry, "BtnAddItem");
                Find<ComboBox>(entry, "CmbItem").SelectedValue = "I-2";
                Find<TextBox>(entry, "InQuantity").Text = "4";
                Click(entry, "BtnAddItem");
                // The second click adds a duplicate third line with I-2 and quantity 4, and
                // removing row 2 takes it out again. This checks that removal is reflected in the
                // saved totals.
                Click(entry, "BtnAddItem");
                ClickCell(entry, "SalesItemGridView", "Remove", 2);
                Find<TextBox>(entry, "InDiscount").Text = "2";
                Find<TextBox>(entry, "InPaid").Text = "20";
                // The two line amounts, 30 and 2, add up to 32. Taking off the discount of 2 gives
                // a total of 30. Paid is 20, which leaves 10 owing.
                Assert.Equal("Total: 30.00", Find<Label>(entry, "lblTotal").Text);
                Click(entry, "BtnSave");

                // Invoice numbers take the sales point code SP-001 and a four-digit counter. After
                // saving, the item grid is cleared for the next entry.
                Assert.Equal("Sale SP-001-0001 saved", Find<Label>(entry, "lblSaved").Text);
                Assert.Empty(Column(entry, "SalesItemGridView", "Item"));
                DataRow sale = Rows("SELECT * FROM Sales").Rows[0];
                string saleId = (string)sale["RemoteId"];
                // Amount 32 is before the discount and TotalAmount 30 is after it. OnHold 0 marks
                // a real sale.
                Assert.Equal("C-1 P-2 32 2 30 20 0", string.Join(" ", sale["CustomerId"], sale["PaymentMethodId"], sale["Amount"], sale["DiscountAmount"], sale["TotalAmount"], sale["PaidAmount"], sale["OnHold"]));
                Assert.Equal(new[] { "I-1 3 30", "I-2 4 2" }, Rows("SELECT * FROM SalesItem WHERE SalesId = '" + saleId + "' ORDER BY Id").Rows.Cast<DataRow>().Select(r => r["ItemId"] + " " + r["Quantity"] + " " + r["Amount"]));
                // Stock goes out as negative quantities with EntryType SALE, tied back to the sale
                // through RefId.
                Assert.Equal(new[] { "I-1 -3", "I-2 -4" }, Rows("SELECT * FROM Quantity WHERE EntryType = 'SALE' AND RefId = '" + saleId + "' ORDER BY Id").Rows.Cast<DataRow>().Select(r => r["ItemId"] + " " + r["Quantity"]));
                // The invoice of 30 and the receipt of the 20 paid leave a customer balance of 30
                // - 20 = 10.
                Assert.Equal(10m, new DALCustomer().GetCustomerBalance("C-1"));
                Assert.Equal(new[] { "INVOICE", "RECEIPT" }, new DALCustomer().GetCustomerTrans("C-1").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["RefType"]));

                // A quotation is numbered on, moves no stock and owes nothing.
                Find<CheckBox>(entry, "ChkQuotation").Checked = true;
                // The customer, payment type and I-2 selection carry over from the sale, so only
                // the quantity is set again.
                Find<TextBox>(entry, "InQuantity").Text = "5";
                Click(entry, "BtnAddItem");
                Click(entry, "BtnSave");
                Assert.Equal("Quotation SP-001-0002 saved", Find<Label>(entry, "lblSaved").Text);
                // The counter moves on to 0002 and OnHold is set to 1 for the quotation.
                Assert.Equal(1, new DBHelper().GetScalar("SELECT OnHold FROM Sales WHERE InvoiceNo = 'SP-001-0002'"));
                // The quotation adds one item line, 2 + 1 = 3, but no Quantity or CustomerTrans
                // rows, so those counts stay at 2.
                Assert.Equal(3, new DBHelper().GetScalar("SELECT COUNT(*) FROM SalesItem"));
                Assert.Equal(2, new DBHelper().GetScalar("SELECT COUNT(*) FROM Quantity"));
                Assert.Equal(2, new DBHelper().GetScalar("SELECT COUNT(*) FROM CustomerTrans"));
            }
        }

        /// <summary>
        /// A purchase with a vendor moves stock and bills the vendor. An ADJUSTMENT at the same
        /// price moves stock only.
        /// </summary>
        [Fact]
        public void APurchaseFromAVendorIsBilledToItAnAdjustmentOnlyMovesStock()
        {
            using (new WorkingDirectory())
            {
                Seed();
                // Vendor V-1 is saved with ModifiedStatus 0 before the form is built, so CmbVendor
                // can offer it.
                new DALVendor().SaveVendor(new SyncVendor { RemoteId = "V-1", Name = "Fresh Farms", ModifiedStatus = 0, Active = "1" });
                using (var purchases = new FrmPurchaseList())
                {
                    purchases.Show();
                    Find<ComboBox>(purchases, "CmbItem").SelectedValue = "I-1";
                    Find<TextBox>(purchases, "InQuantity").Text = "40";
                    Find<TextBox>(purchases, "InPrice").Text = "8.5";
                    Find<ComboBox>(purchases, "CmbVendor").SelectedValue = "V-1";
                    Click(purchases, "BtnAdd");

                    // Price and vendor stay as set, so the adjustment of -2 at 8.5 is valued at
                    // -17 and still shows Fresh Farms.
                    Find<ComboBox>(purchases, "CmbEntryType").SelectedItem = "ADJUSTMENT";
                    Find<TextBox>(purchases, "InQuantity").Text = "-2";
                    Click(purchases, "BtnAdd");

                    Assert.Equal(new[] { "ADJUSTMENT", "PURCHASE" }, Column(purchases, "PurchaseListGridView", "Type"));
                    Assert.Equal(new[] { "Fresh Farms", "Fresh Farms" }, Column(purchases, "PurchaseListGridView", "Vendor"));
                    Type(purchases, "InSearch", "adjust");
                    // Amounts are parsed and rounded to whole numbers so the comparison does not
                    // depend on how the grid formats decimals.
                    Assert.Equal(new[] { "-17" }, Column(purchases, "PurchaseListGridView", "Amount").Select(a => decimal.Parse(a).ToString("0")));
                }
                // Stock for I-1 is 40 in and 2 out, so 38.
                Assert.Equal(38, new DBHelper().GetScalar("SELECT SUM(Quantity) FROM Quantity WHERE ItemId = 'I-1'"));
                DataTable bills = new DALVendor().GetVendorTransList("V-1").Tables[0];
                // Single fails if the adjustment also created a vendor transaction. The one bill
                // is 40 × 8.5 = 340.
                Assert.Equal(new object[] { "PURCHASE", 340m }, new[] { bills.Rows.Cast<DataRow>().Single()["RefType"], bills.Rows[0]["Amount"] });
                // The bill's RefId points at the purchase row's RemoteId, linking the ledger entry
                // to its source.
                Assert.Equal(Rows("SELECT RemoteId FROM Purchase WHERE EntryType = 'PURCHASE'").Rows[0][0], bills.Rows[0]["RefId"]);
            }
        }

        /// <summary>
        /// The expense list shows only EXPENSE rows from the vendor transactions. Deleting one also
        /// changes the vendor balance.
        /// </summary>
        [Fact]
        public void ExpenseListShowsExpensesOnlySearchesAndDeletes()
        {
            using (new WorkingDirectory())
            {
                Seed();
                var vendors = new DALVendor();
                vendors.SaveVendor(new SyncVendor { RemoteId = "V-2", Name = "Ashford Property", ModifiedStatus = 0, Active = "1" });
                vendors.SaveExpenseClass(new SyncExpenseClass { RemoteId = "EC-1", Name = "Rent", ModifiedStatus = 0, Active = 1 });
                // Only this expense has an expense class. The 30 cleaning expense has none, and
                // the payment is not an expense.
                vendors.SaveVendorTrans(new SyncVendorTransactions { VendorId = "V-2", RefType = "EXPENSE", ExpenseClassId = "EC-1", Amount = 150, Name = "March rent", Date = DateTime.Now, ModifiedStatus = 1, Active = "1" });
                vendors.SaveVendorTrans(new SyncVendorTransactions { VendorId = "V-2", RefType = "EXPENSE", Amount = 30, Name = "Cleaning", Date = DateTime.Now, ModifiedStatus = 1, Active = "1" });
                vendors.SaveVendorTrans(new SyncVendorTransactions { VendorId = "V-2", RefType = "PAYMENT", Payment = 100, Name = "Paid", Date = DateTime.Now, ModifiedStatus = 1, Active = "1" });
                using (var list = new FrmExpenseList())
                {
                    list.Show();
                    // The PAYMENT row is left out, and the two expenses show in name order.
                    Assert.Equal(new[] { "Cleaning", "March rent" }, Column(list, "ExpenseListGridView", "Name"));
                    // Row 1 is "March rent", whose EC-1 class shows by its name.
                    Assert.Equal("Rent", Column(list, "ExpenseListGridView", "Expense Type")[1]);

                    // "rent" matches "March rent" but not "Cleaning", and the delete then removes
                    // the only remaining row.
                    Type(list, "InSearch", "rent");
                    Assert.Equal(new[] { "March rent" }, Column(list, "ExpenseListGridView", "Name"));
                    ClickCell(list, "ExpenseListGridView", "Delete", 0);
                    Assert.Empty(Column(list, "ExpenseListGridView", "Name"));
                }
                // With the 150 expense deleted, the balance is the 30 expense less the 100
                // payment: -70.
                Assert.Equal(-70m, vendors.GetVendorBalance("V-2"));
            }
        }

        /// <summary>
        /// Upload sends the rows created, changed or deleted on this device. It reports a count,
        /// and it sends nothing twice or while the server is unreachable.
        /// </summary>
        [Fact]
        public void UploadSendsTheRowsChangedHereOnceAndSaysHowManyWent()
        {
            using (new WorkingDirectory())
            using (var upload = new FrmSyncToServer())
            {
                Seed();
                // Set a second back, so rows saved right after it fall inside the window the
                // download query and the LastSyncDateToServer check use.
                DateTime before = DateTime.Now.AddSeconds(-1);
                new DALUtility().SaveContact("Customer", null, "Nina", "", "", "");
                string sale = DALUtility.NewRemoteId();
                // madeHere: true marks the sale and its line as created on this device, which
                // makes them eligible for upload.
                new DALSales().SaveSales(new SyncSales { RemoteId = sale, StoreId = 7, InvoiceNo = "SP-001-0001", TotalAmount = 20m, Date = DateTime.Now, ModifiedStatus = 1, ModifiedDate = DateTime.Now, Active = 1 }, madeHere: true);
                new DALSales().SaveSalesItem(new SyncSalesItems { SalesId = sale, ItemId = "I-1", Quantity = 2, Date = DateTime.Now, ModifiedStatus = 1, ModifiedDate = DateTime.Now, Active = 1 }, madeHere: true);
                // Deleting C-2 marks it with ModifiedStatus 3, and the server later sees it as Tom
                // with status 3.
                new DALUtility().DeleteRecord("Customer", 0, "C-2");
                upload.Show();

                // With the server down nothing is marked sent.
                Click(upload, "BtnUpload");
                // The failed attempt must leave every pending row unsent, which the count of 3
                // below confirms.
                Assert.Equal("The server could not be reached; nothing was sent.", Find<Label>(upload, "lblResult").Text);

                using (new StoreSyncServer())
                {
                    Click(upload, "BtnUpload");
                    // Three records go up: the new customer, the deleted customer and the sale.
                    // The sale's line travels with it and is not counted on its own.
                    Assert.Equal("Data uploaded successfully: 3 record(s) sent.", Find<Label>(upload, "lblResult").Text);
                    // The stand-in hands them to the next download: the new customer, the deleted one and the sale with its line.
                    SyncObj served = new DALSync().SyncFromServer("DEVICE-FRONT-COUNTER", 7, 1, before, "DESKTOP", "SP-001").data;
                    // Ordering the names makes the check independent of the order the server
                    // returns them in.
                    Assert.Equal(new[] { "Nina 1", "Tom 3" }, served.CustomerSyncList.Select(c => c.Name + " " + c.ModifiedStatus).OrderBy(c => c));
                    Assert.Equal("I-1", served.SalesWrapperSyncList.Single(s => s.SalesObj.RemoteId == sale).SaleItemsList.Single().ItemId);
                    Assert.True((DateTime)Rows("SELECT LastSyncDateToServer FROM SalesPoint").Rows[0][0] > before);

                    // A second upload finds nothing pending, because the first one marked its rows
                    // as sent.
                    Click(upload, "BtnUpload");
                    Assert.Equal("Data uploaded successfully: 0 record(s) sent.", Find<Label>(upload, "lblResult").Text);
                }
            }
        }

        /// <summary>
        /// The sales point view lists the device's row as field and value pairs, one grid row per
        /// field.
        /// </summary>
        [Fact]
        public void ThisSalesPointShowsTheDevicesRow()
        {
            using (new WorkingDirectory())
            using (var view = new FrmThisSalesPoint())
            {
                Seed();
                view.Show();
                Assert.Equal(new[] { "SP-001", "Front Counter", "DEVICE-FRONT-COUNTER", "MASTER" }, Column(view, "SalesPointGridView", "Value").Take(4));
                // Row 6 shows the Active flag as the word "Yes" rather than a number.
                Assert.Equal(new[] { "Active", "Yes" }, new[] { Column(view, "SalesPointGridView", "Field")[6], Column(view, "SalesPointGridView", "Value")[6] });
            }
        }

        /// <summary>
        /// Saving printer settings updates the INVOICE and RECEIPT rows in place and never
        /// duplicates them, even when the machine has no printers.
        /// </summary>
        [Fact]
        public void PrinterSettingKeepsOneRowPerTypeEvenWithNoPrinterInstalled()
        {
            using (new WorkingDirectory())
            {
                Seed();
                using (var view = new FrmPrinterSetting())
                {
                    view.Show();
                    // The combo holds every installed printer plus one extra entry, so it has one
                    // item even when none are installed.
                    Assert.Equal(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count + 1, Find<ComboBox>(view, "CmbInvoicePrinter").Items.Count);
                    Click(view, "BtnSave");
                    // A second save must update the existing rows, as the two-row check after the
                    // form closes shows.
                    Click(view, "BtnSave");
                    Assert.Equal("Saved", Find<Label>(view, "lblSaved").Text);
                }
                Assert.Equal(new[] { "INVOICE", "RECEIPT" }, Rows("SELECT Type FROM PrinterSettings ORDER BY Type").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
        }

        /// <summary>
        /// The forms hide the buttons, grid columns and panels whose action the current user has no
        /// privilege for, and a single granted privilege reveals only its own control.
        /// </summary>
        [Fact]
        public void ViewsHideWhatTheUserMayNotDo()
        {
            using (new WorkingDirectory())
            {
                Seed();
                // User 2 is taken to have no privileges at first, so every checked control starts
                // hidden.
                UserSession.UserId = 2;
                using (var payments = new FrmPaymentTypeList())
                using (var entry = new FrmSalesEntry())
                using (var purchases = new FrmPurchaseList())
                using (var expenses = new FrmExpenseList())
                {
                    payments.Show();
                    entry.Show();
                    purchases.Show();
                    expenses.Show();
                    Assert.False(Find<Button>(payments, "BtnAdd").Visible);
                    Assert.False(Find<DataGridView>(payments, "RecordListGridView").Columns["Edit"].Visible);
                    Assert.False(Find<DataGridView>(payments, "RecordListGridView").Columns["Delete"].Visible);
                    Assert.False(Find<Button>(entry, "BtnSave").Visible);
                    Assert.False(Find<Panel>(purchases, "panelAdd").Visible);
                    Assert.False(Find<DataGridView>(expenses, "ExpenseListGridView").Columns["Delete"].Visible);
                }

                // Granting delete on "paymenttype" affects only newly shown forms, which is why a
                // fresh FrmPaymentTypeList is opened.
                new DALUser().SaveUserPrivilede(new PrivilegeSync { FormName = "paymenttype", Action = "delete" }, 2);
                using (var payments = new FrmPaymentTypeList())
                {
                    payments.Show();
                    // The add button stays hidden because only the delete privilege was granted.
                    Assert.False(Find<Button>(payments, "BtnAdd").Visible);
                    Assert.True(Find<DataGridView>(payments, "RecordListGridView").Columns["Delete"].Visible);
                }
            }
        }
    }
}

/*
 * Drives the store program from FrmMDI as a user would, using the StoreForms helpers. Seed builds
 * a store database, and Click, Type and ClickCell raise control events through reflection. Answer
 * fills in the next modal dialog from a timer, and Messages answers and records message boxes.
 * Each test runs inside a WorkingDirectory scope, and tests that talk to the store service wrap it
 * in a StoreSyncServer scope. Answer has to be set up before the click that opens its dialog,
 * because that click does not return until the dialog closes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LORREVEX.StoreSync;
using Xunit;
using static LORREVEX.Tests.StoreForms;

namespace LORREVEX.Tests
{
    /// <summary>
    /// The store program from its main window FrmMDI: recovery, sign-in, and the lists and
    /// dialogs its menu opens, each driven as a user would.
    /// </summary>
    public class StoreProgramTests
    {
        /// <summary>
        /// Works only while FrmMDI has FrmLogin as its single login child; Single throws otherwise.
        /// </summary>
        private static void SignIn(FrmMDI mdi, string userName, string password)
        {
            FrmLogin login = mdi.MdiChildren.OfType<FrmLogin>().Single();
            Find<TextBox>(login, "InUserName").Text = userName;
            Find<TextBox>(login, "InPassword").Text = password;
            // Any message from the attempt is left in the login form's lblMessage, which callers
            // read afterwards.
            Click(login, "BtnLogin");
        }

        /// <summary>
        /// The names of FrmMDI's menu items that are not shown.
        /// </summary>
        private static string[] HiddenMenus(FrmMDI mdi)
        {
            // Menu items that are not Available, sorted by name so the result can be compared with
            // a sorted array.
            return MenuItems(mdi).Where(m => !m.Available).Select(m => m.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void FrmMDIOffersRecoveryUntilTheDatabaseHoldsACompanyAndASalesPoint()
        {
            using (new WorkingDirectory())
            {
                using (var mdi = new FrmMDI())
                {
                    mdi.Show();
                    // With no database in the directory, the only MDI child is the recovery form.
                    Assert.IsType<FrmLoginRecovery>(mdi.MdiChildren.Single());
                }

                new Database().CreateDBObjects();
                using (var mdi = new FrmMDI())
                {
                    mdi.Show();
                    // Tables alone are not enough: with no company and no sales point rows, FrmMDI
                    // still opens recovery.
                    Assert.IsType<FrmLoginRecovery>(mdi.MdiChildren.Single());
                }

                Seed();
                using (var mdi = new FrmMDI())
                {
                    mdi.Show();
                    Assert.IsType<FrmLogin>(mdi.MdiChildren.Single());
                    Assert.Equal("Store: Corner Store", Find<Label>(mdi, "lblStoreName").Text);
                    Assert.Equal("Sales Point: Front Counter", Find<Label>(mdi, "lblSalesPoint").Text);
                    // The menu panel stays disabled until someone signs in.
                    Assert.False(Find<Panel>(mdi, "panelMenu").Enabled);
                }
            }
        }

        [Fact]
        public void SignInShowsTheMenusTheUsersViewPrivilegesAllowAndTheBannerWhenInactive()
        {
            using (new WorkingDirectory())
            {
                Seed();
                // The clerk's privileges are view on sales and on item, and only add on vendor.
                new DALUser().SaveUserPrivilede(new PrivilegeSync { FormName = "sales", Action = "view" }, 2);
                new DALUser().SaveUserPrivilede(new PrivilegeSync { FormName = "item", Action = "view" }, 2);
                new DALUser().SaveUserPrivilede(new PrivilegeSync { FormName = "vendor", Action = "add" }, 2);
                using (var mdi = new FrmMDI())
                {
                    mdi.Show();
                    FrmLogin login = mdi.MdiChildren.OfType<FrmLogin>().Single();
                    // An empty password is refused before any check against the stored users.
                    SignIn(mdi, "clerk", "");
                    Assert.Equal("Enter the user name and the password", Find<Label>(login, "lblMessage").Text);
                    // The admin's password is refused for the clerk, and the menu stays disabled.
                    SignIn(mdi, "clerk", "admin123");
                    Assert.Equal("Wrong user name or password", Find<Label>(login, "lblMessage").Text);
                    Assert.False(Find<Panel>(mdi, "panelMenu").Enabled);

                    SignIn(mdi, "clerk", "clerk123");
                    // A successful sign-in closes the login child.
                    Assert.Empty(mdi.MdiChildren);
                    Assert.True(Find<Panel>(mdi, "panelMenu").Enabled && Find<Panel>(mdi, "panelCompany").Enabled);
                    // UserSession now holds the clerk's id, the store id and the user name.
                    Assert.Equal("2 7 clerk", UserSession.UserId + " " + UserSession.StoreId + " " + UserSession.UserName);
                    // A parent shows while any of its items does.
                    Assert.Equal(new[] { "NavCustomer", "NavExpense", "NavExpenseClass", "NavExpenseList", "NavNewExpense", "NavPaymentType", "NavPurchase", "NavTransactionClass", "NavVendor" }, HiddenMenus(mdi));
                    // The connection-status banner stays hidden while the sales point is active.
                    Assert.False(Find<Panel>(mdi, "panelConnStatus").Visible);
                }

                // Marking the sales point inactive makes the next sign-in show the banner.
                new DALCompany().UpdateActiveStatus(0);
                using (var mdi = new FrmMDI())
                {
                    mdi.Show();
                    SignIn(mdi, "admin", "admin123");
                    // An admin sees every menu, whatever privileges are stored.
                    Assert.Empty(HiddenMenus(mdi));
                    Assert.True(Find<Panel>(mdi, "panelConnStatus").Visible);
                }
            }
        }

        [Fact]
        public void RecoveryMakesTheDatabaseFromTheStoreServiceForThePickedSalesPoint()
        {
            using (new WorkingDirectory())
            using (new StoreSyncServer())
            using (var mdi = new FrmMDI())
            {
                mdi.Show();
                // The cast fails if FrmMDI opened anything but recovery in this empty directory.
                FrmLoginRecovery recovery = (FrmLoginRecovery)mdi.MdiChildren.Single();
                Find<TextBox>(recovery, "InUserName").Text = "admin";
                Find<TextBox>(recovery, "InPassword").Text = "wrong";
                Click(recovery, "BtnLogin");
                Assert.StartsWith("Wrong user name or password", Find<Label>(recovery, "lblMessage").Text);
                // The sales point picker stays hidden until the service accepts the credentials.
                Assert.False(Find<Panel>(recovery, "panelSalesPoint").Visible);

                Find<TextBox>(recovery, "InPassword").Text = "admin123";
                Click(recovery, "BtnLogin");
                ComboBox salesPoints = Find<ComboBox>(recovery, "CmbSalesPoint");
                // After a good sign-in, the combo box lists the service's sales points as
                // SalesPoint objects, shown by name.
                Assert.Equal(new[] { "Front Counter", "Back Office" }, salesPoints.Items.Cast<SalesPoint>().Select(s => s.Name));
                salesPoints.SelectedIndex = 1;
                Click(recovery, "BtnActivate");

                // Activation builds the local database, and FrmMDI moves from recovery to sign-in.
                Assert.IsType<FrmLogin>(mdi.MdiChildren.Single());
                Assert.Equal("Store: Corner Store", Find<Label>(mdi, "lblStoreName").Text);
                DataRow company = Rows("SELECT * FROM Company").Rows.Cast<DataRow>().Single();
                string deviceId = (string)company["DeviceId"];
                Assert.Equal("7 Corner Store", company["StoreId"] + " " + company["Name"]);
                DataRow admin = Rows("SELECT * FROM StoreUser").Rows.Cast<DataRow>().Single();
                // The user is stored locally with the password and admin flag that the service
                // sent.
                Assert.Equal("1 admin admin123 1", string.Join(" ", admin["UserId"], admin["UserName"], admin["Password"], admin["Admin"]));
                DataRow salesPoint = Rows("SELECT * FROM SalesPoint").Rows.Cast<DataRow>().Single();
                // The picked sales point is stored as an active branch, with the device id that
                // the company row holds.
                Assert.Equal("SP-002 Back Office BRANCH 1 " + deviceId, string.Join(" ", salesPoint["SalesPointCode"], salesPoint["Name"], salesPoint["Status"], salesPoint["ActiveStatus"], salesPoint["DeviceId"]));
                Assert.Equal(1900, ((DateTime)salesPoint["LastSyncDateFromServer"]).Year);
                // The store service now holds the sales point active for this device.
                Assert.Equal("SALES-POINT-ACTIVE", new DALSync().SyncFromServer(deviceId, 7, 1, DateTime.Now, "DESKTOP", "SP-002").data.Device.StatusMessage);

                SignIn(mdi, "admin", "admin123");
                // The recovered database lets the admin sign in and use the menu.
                Assert.True(Find<Panel>(mdi, "panelMenu").Enabled);
            }
        }

        [Fact]
        public void CustomerListAddsEditsTakesPaymentsAndDeletesCustomers()
        {
            using (new WorkingDirectory())
            {
                Seed();
                // A 50 invoice gives the first customer a balance of 50 in the list.
                new DALCustomer().SaveCustomerTrans(new SyncCustomerTransactions { CustomerId = "C-1", RefType = "INVOICE", Amount = 50, Date = DateTime.Now, ModifiedStatus = 1, Active = 1 });
                using (var mdi = new FrmMDI())
                using (var list = new FrmCustomerList(mdi))
                {
                    mdi.Show();
                    list.Show();
                    // Balances are parsed and rounded to whole numbers, so the check ignores
                    // decimal formatting.
                    Assert.Equal(new[] { "50", "0" }, Column(list, "CustomerListGridView", "Balance").Select(b => decimal.Parse(b).ToString("0")));

                    // Set up before the click, because clicking BtnAddCustomer opens
                    // FrmAddCustomer as a dialog and does not return until it closes.
                    Answer<FrmAddCustomer>(dialog =>
                    {
                        Find<TextBox>(dialog, "InName").Text = "Nina";
                        Find<TextBox>(dialog, "InPhone").Text = "07700 900789";
                        Click(dialog, "BtnSave");
                    });
                    Click(list, "BtnAddCustomer");
                    // The list reloads after the dialog closes and is sorted by name.
                    Assert.Equal(new[] { "Maya", "Nina", "Tom" }, Column(list, "CustomerListGridView", "Name"));
                    DataRow nina = Rows("SELECT * FROM Customer WHERE Name = 'Nina'").Rows[0];
                    // The new customer row has store 7 from UserSession, entry point DESKTOP,
                    // ModifiedStatus 1 and Active 1.
                    Assert.Equal("7 DESKTOP 1 1", string.Join(" ", nina["StoreId"], nina["EntryPoint"], nina["ModifiedStatus"], nina["Active"]));

                    Answer<FrmAddCustomerSingle>(dialog =>
                    {
                        Find<TextBox>(dialog, "InName").Text = "Nina Patel";
                        Click(dialog, "BtnSave");
                    });
                    // Row 1 is the added customer, whose name sorts between the two seeded ones.
                    ClickCell(list, "CustomerListGridView", "Edit", 1);
                    Assert.Equal("Nina Patel", Column(list, "CustomerListGridView", "Name")[1]);
                    // Editing only the name keeps the phone, and ModifiedStatus becomes 2.
                    Assert.Equal("07700 900789 2", string.Join(" ", Rows("SELECT Phone, ModifiedStatus FROM Customer WHERE Name = 'Nina Patel'").Rows[0].ItemArray));

                    Answer<FrmAddCustomerPayment>(dialog =>
                    {
                        Find<ComboBox>(dialog, "CmbPaymentType").SelectedValue = "P-2";
                        Find<TextBox>(dialog, "InAmount").Text = "20";
                        Click(dialog, "BtnSave");
                    });
                    // A payment of 20 on the first row leaves 50 − 20 = 30. It is booked as a
                    // RECEIPT row with payment type P-2 and Payment 20.
                    ClickCell(list, "CustomerListGridView", "Payment", 0);
                    Assert.Equal("30", decimal.Parse(Column(list, "CustomerListGridView", "Balance")[0]).ToString("0"));
                    DataRow receipt = Rows("SELECT * FROM CustomerTrans WHERE RefType = 'RECEIPT'").Rows[0];
                    Assert.Equal("C-1 P-2 20", string.Join(" ", receipt["CustomerId"], receipt["PaymentTypeId"], Convert.ToDecimal(receipt["Payment"]).ToString("0")));

                    ClickCell(list, "CustomerListGridView", "Transactions", 0);
                    // The Transactions cell opens that customer's ledger as a child of FrmMDI.
                    Assert.Single(mdi.MdiChildren.OfType<FrmCustomerTrans>());

                    // Row 2 is the last name in sort order, and the deleted customer drops out of
                    // the list.
                    ClickCell(list, "CustomerListGridView", "Delete", 2);
                    Assert.Equal(new[] { "Maya", "Nina Patel" }, Column(list, "CustomerListGridView", "Name"));
                }
            }
        }

        [Fact]
        public void VendorListAddsEditsPaysAndDeletesVendorsOnTheMasterSalesPointOnly()
        {
            using (new WorkingDirectory())
            {
                Seed();
                // The 340 purchase is stored before the vendor row exists, and the list still
                // shows it as that vendor's balance.
                new DALVendor().SaveVendorTrans(new SyncVendorTransactions { VendorId = "V-1", RefType = "PURCHASE", Amount = 340, Date = DateTime.Now, ModifiedStatus = 1, Active = "1" });
                new DALVendor().SaveVendor(new SyncVendor { RemoteId = "V-1", Name = "Fresh Farms", ModifiedStatus = 0, Active = "1" });
                using (var mdi = new FrmMDI())
                using (var list = new FrmVendorList(mdi))
                using (var messages = new Messages())
                {
                    // Messages, made with the default Cancel answer, collects the text of every
                    // message box shown while it lives.
                    list.Show();
                    Answer<FrmAddVendor>(dialog =>
                    {
                        Find<TextBox>(dialog, "InName").Text = "Kent Cleaning";
                        Click(dialog, "BtnSave");
                    });
                    Click(list, "BtnAddVendor");
                    Answer<FrmAddVendorSingle>(dialog =>
                    {
                        Find<TextBox>(dialog, "InEmail").Text = "orders@freshfarms.test";
                        Click(dialog, "BtnSave");
                    });
                    // Row 0 is the seeded vendor, first by name, so the email edit lands on it.
                    ClickCell(list, "VendorListGridView", "Edit", 0);
                    Assert.Equal(new[] { "Fresh Farms", "Kent Cleaning" }, Column(list, "VendorListGridView", "Name"));
                    Assert.Equal("orders@freshfarms.test", Column(list, "VendorListGridView", "Email")[0]);

                    Answer<FrmAddVendorPayment>(dialog =>
                    {
                        Find<TextBox>(dialog, "InAmount").Text = "200";
                        Click(dialog, "BtnSave");
                    });
                    // Paying 200 to the seeded vendor leaves 340 − 200 = 140.
                    ClickCell(list, "VendorListGridView", "Payment", 0);
                    Assert.Equal("140", decimal.Parse(Column(list, "VendorListGridView", "Balance")[0]).ToString("0"));
                    // The payment is booked as PAYMENT with payment type P-2, although the dialog
                    // was given only the amount.
                    Assert.Equal("V-1 PAYMENT P-2", string.Join(" ", Rows("SELECT VendorId, RefType, PaymentTypeId FROM VendorTrans WHERE RefType = 'PAYMENT'").Rows[0].ItemArray));

                    // Row 1 is the vendor added above.
                    ClickCell(list, "VendorListGridView", "Delete", 1);
                    Assert.Equal(new[] { "Fresh Farms" }, Column(list, "VendorListGridView", "Name"));

                    // Elsewhere than on the master sales point nothing is added.
                    new DBHelper().ExecuteNonQuery("UPDATE SalesPoint SET Status = 'BRANCH'");
                    // With the sales point marked BRANCH, the add button shows a message instead
                    // of the dialog, so no Answer is set up.
                    Click(list, "BtnAddVendor");
                    Assert.Equal(new[] { "Only master sales point ...." }, messages);
                    // Two rows remain: the deleted vendor is still in the table, and nothing new
                    // was added.
                    Assert.Equal(2, new DBHelper().GetScalar("SELECT COUNT(*) FROM Vendor"));
                }
            }
        }

        [Fact]
        public void SalesListSearchesSalesAndQuotationsAndDeletingASaleTakesBackItsStockAndLedger()
        {
            using (new WorkingDirectory())
            {
                Seed();
                DateTime now = DateTime.Now;
                // A sale of 30 with 10 paid, dated an hour back, together with its item, a −3
                // stock movement and matching invoice and receipt ledger rows. All of these are
                // checked again after the sale is deleted.
                new DALSales().SaveSales(new SyncSales { RemoteId = "S-1", CustomerId = "C-1", InvoiceNo = "SP-001-0001", TotalAmount = 30, PaidAmount = 10, OnHold = 0, Date = now.AddHours(-1), ModifiedStatus = 1, Active = 1 });
                new DALSales().SaveSalesItem(new SyncSalesItems { SalesId = "S-1", ItemId = "I-1", Quantity = 3, Date = now, ModifiedStatus = 1, Active = 1 });
                new DALItem().SaveItemQty(new SyncItemQuantity { ItemId = "I-1", EntryType = "SALE", RefId = "S-1", Quantity = -3, Date = now, ModifiedStatus = 1, Active = 1 });
                new DALCustomer().SaveCustomerTrans(new SyncCustomerTransactions { CustomerId = "C-1", RefId = "S-1", RefType = "INVOICE", Amount = 30, Date = now, ModifiedStatus = 1, Active = 1 });
                new DALCustomer().SaveCustomerTrans(new SyncCustomerTransactions { CustomerId = "C-1", RefId = "S-1", RefType = "RECEIPT", Payment = 10, Date = now, ModifiedStatus = 1, Active = 1 });
                // An on-hold sale, which the list shows as a quotation.
                new DALSales().SaveSales(new SyncSales { RemoteId = "S-2", CustomerId = "C-2", InvoiceNo = "SP-001-0002", TotalAmount = 5, OnHold = 1, Date = now, ModifiedStatus = 1, Active = 1 });
                using (var mdi = new FrmMDI())
                using (var list = new FrmSalesList(mdi))
                {
                    list.Show();
                    // Newest first: the quotation dated now sits above the sale dated an hour
                    // earlier.
                    Assert.Equal(new[] { "SP-001-0002 Tom Quotation", "SP-001-0001 Maya Sale" }, Enumerable.Range(0, 2).Select(i => Column(list, "SalesListGridView", "Invoice No")[i] + " " + Column(list, "SalesListGridView", "Customer")[i] + " " + Column(list, "SalesListGridView", "Type")[i]));
                    // Type sets the text and raises KeyUp, which runs the search. The lower-case
                    // text still matches the customer's name.
                    Type(list, "InSearch", "maya");
                    Assert.Equal(new[] { "SP-001-0001" }, Column(list, "SalesListGridView", "Invoice No"));

                    ClickCell(list, "SalesListGridView", "Delete", 0);
                    // Under the search, the grid empties once the sale is deleted.
                    Assert.Empty(Column(list, "SalesListGridView", "Invoice No"));
                    Type(list, "InSearch", "");
                    Assert.Equal(new[] { "SP-001-0002" }, Column(list, "SalesListGridView", "Invoice No"));
                }
                // Deleting the sale deactivated its stock movement, its item rows and both ledger
                // rows. The balance therefore falls from 30 − 10 = 20 to 0, and the sale row
                // itself is kept with ModifiedStatus 3.
                Assert.Equal(0, new DBHelper().GetScalar("SELECT COUNT(*) FROM Quantity WHERE Active = 1"));
                Assert.Equal(0m, new DALCustomer().GetCustomerBalance("C-1"));
                Assert.Equal(0, new DBHelper().GetScalar("SELECT COUNT(*) FROM SalesItem WHERE Active = 1"));
                Assert.Equal(3, new DBHelper().GetScalar("SELECT ModifiedStatus FROM Sales WHERE RemoteId = 'S-1'"));
            }
        }

        [Fact]
        public void ItemListShowsTheStockOfTheActiveMovementsAndAddsEditsAndDeletesItems()
        {
            using (new WorkingDirectory())
            {
                Seed();
                DALItem items = new DALItem();
                // Stock is the sum of the active movements, 40 − 3 = 37. The inactive −5
                // adjustment, if counted, would have made it 32.
                items.SaveItemQty(new SyncItemQuantity { ItemId = "I-1", EntryType = "PURCHASE", Quantity = 40, ModifiedStatus = 1, Active = 1 });
                items.SaveItemQty(new SyncItemQuantity { ItemId = "I-1", EntryType = "SALE", Quantity = -3, ModifiedStatus = 1, Active = 1 });
                items.SaveItemQty(new SyncItemQuantity { ItemId = "I-1", EntryType = "ADJUSTMENT", Quantity = -5, ModifiedStatus = 3, Active = 0 });
                using (var mdi = new FrmMDI())
                using (var list = new FrmItemList(mdi))
                {
                    list.Show();
                    // An item with no movements shows a stock of 0.
                    Assert.Equal(new[] { "Pen 0", "Rice 37" }, Enumerable.Range(0, 2).Select(i => Column(list, "RecordListGridView", "Name")[i] + " " + Column(list, "RecordListGridView", "Stock")[i]));

                    Answer<FrmAddItem>(dialog =>
                    {
                        Find<TextBox>(dialog, "InName").Text = "Tea";
                        Find<TextBox>(dialog, "InBarcode").Text = "5012345000042";
                        Find<TextBox>(dialog, "InSalesRate").Text = "3.25";
                        Find<TextBox>(dialog, "InReorderLevel").Text = "12";
                        Click(dialog, "BtnSave");
                    });
                    // Items sort by name, so the new item is row 2.
                    Click(list, "BtnAdd");
                    Assert.Equal(new[] { "Pen", "Rice", "Tea" }, Column(list, "RecordListGridView", "Name"));
                    Answer<FrmAddItem>(dialog =>
                    {
                        // The edit dialog opens with the barcode already saved.
                        Assert.Equal("5012345000042", Find<TextBox>(dialog, "InBarcode").Text);
                        Find<TextBox>(dialog, "InPurchaseRate").Text = "2.10";
                        Click(dialog, "BtnSave");
                    });
                    ClickCell(list, "RecordListGridView", "Edit", 2);
                    DataRow tea = Rows("SELECT * FROM Item WHERE Name = 'Tea'").Rows[0];
                    // The edit keeps the sales rate and reorder level already saved and adds the
                    // purchase rate. ModifiedStatus becomes 2, and the store stays 7.
                    Assert.Equal("2.10 3.25 12 2 7", string.Join(" ", Convert.ToDecimal(tea["PurchaseRate"]).ToString("0.00"), Convert.ToDecimal(tea["SalesRate"]).ToString("0.00"), tea["ReorderLevel"], tea["ModifiedStatus"], tea["StoreId"]));

                    // Row 0 is deleted, and the barcode prefix search then finds only the new
                    // item.
                    ClickCell(list, "RecordListGridView", "Delete", 0);
                    Type(list, "InSearch", "50123");
                    Assert.Equal(new[] { "Tea" }, Column(list, "RecordListGridView", "Name"));
                }
            }
        }

        [Fact]
        public void AddExpenseBooksAnExpenseOnTheVendorsLedger()
        {
            using (new WorkingDirectory())
            {
                Seed();
                // The only vendor in this database, which the expense form uses without it being
                // picked.
                new DALVendor().SaveVendor(new SyncVendor { RemoteId = "V-2", Name = "Ashford Property", ModifiedStatus = 0, Active = "1" });
                new DALVendor().SaveExpenseClass(new SyncExpenseClass { RemoteId = "EC-1", Name = "Rent", ModifiedStatus = 0, Active = 1 });
                new DALVendor().SaveExpenseClass(new SyncExpenseClass { RemoteId = "EC-2", Name = "Electricity", ModifiedStatus = 0, Active = 1 });
                using (var mdi = new FrmMDI())
                using (var expense = new FrmAddExpense(mdi))
                using (var messages = new Messages())
                {
                    expense.Show();
                    // Saving with nothing entered only shows a message.
                    Click(expense, "BtnSave");
                    Assert.Equal(new[] { "Enter the amount" }, messages);

                    Find<ComboBox>(expense, "CmbExpenseClass").SelectedValue = "EC-2";
                    Find<ComboBox>(expense, "CmbPaymentType").SelectedValue = "P-1";
                    Find<TextBox>(expense, "InName").Text = "April power";
                    Find<TextBox>(expense, "InAmount").Text = "60";
                    Click(expense, "BtnSave");
                    Assert.Equal("Expense saved", Find<Label>(expense, "lblSaved").Text);
                    // After a save, the form shows a confirmation and clears the amount for the
                    // next entry.
                    Assert.Equal("", Find<TextBox>(expense, "InAmount").Text);
                }
                // GetExpenseList with an empty filter returns exactly one row, with the vendor and
                // expense class shown by name.
                DataRow row = new DALVendor().GetExpenseList("").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Ashford Property Electricity April power", string.Join(" ", row["Vendor"], row["Expense Type"], row["Name"]));
                Assert.Equal("P-1 1", string.Join(" ", Rows("SELECT PaymentTypeId, ModifiedStatus FROM VendorTrans").Rows[0].ItemArray));
                // The expense raises the vendor's balance by its amount of 60.
                Assert.Equal(60m, new DALVendor().GetVendorBalance("V-2"));
            }
        }

        [Fact]
        public void DownloadAppliesTheServersChangesAndShowsTheSalesPointsStatusOnFrmMDI()
        {
            using (new WorkingDirectory())
            using (var mdi = new FrmMDI())
            using (var messages = new Messages())
            {
                Seed();
                // Resets the last download date, so the download starts from the beginning.
                new DBHelper().ExecuteNonQuery("UPDATE SalesPoint SET LastSyncDateFromServer = '1900-01-01'");
                // Downloaded privileges go to the signed-in user, so the clerk is made that user.
                UserSession.UserId = 2;
                mdi.Show();
                FrmSyncFromServer download = new FrmSyncFromServer(mdi, "NAV");
                download.Show();
                Click(download, "BtnDownload");
                // With no StoreSyncServer scope, the download fails and reports it in a message
                // box.
                Assert.Equal("The server could not be reached; nothing was downloaded.", messages.Last());

                using (new StoreSyncServer())
                {
                    Click(download, "BtnDownload");
                    Assert.StartsWith("Data Downloaded Successfuly.", messages.Last());
                    // A customer that only the service held is now in the local table.
                    Assert.Equal(1, new DBHelper().GetScalar("SELECT COUNT(*) FROM Customer WHERE RemoteId = 'C-3'"));
                    // The next download starts from the newest change sent, on the server's clock.
                    Assert.Equal(new DateTime(2024, 3, 1, 11, 0, 0), Convert.ToDateTime(Rows("SELECT LastSyncDateFromServer FROM SalesPoint").Rows[0][0]));
                    // The clerk's privileges came with it, and the menus follow them.
                    Assert.Contains("NavVendor", HiddenMenus(mdi));
                    Assert.DoesNotContain("NavCustomer", HiddenMenus(mdi));
                    // The banner stays hidden while the sales point is active.
                    Assert.False(Find<Panel>(mdi, "panelConnStatus").Visible);

                    // Another device takes the sales point over.
                    new DALSync().ActivateSalesPoint(new SalesPointActivateVM { StoreId = 7, SalesPointId = 1, DeviceId = "DEVICE-B" });
                    // This download finds the sales point held by another device.
                    Click(download, "BtnDownload");
                    Assert.Equal("You are no longer connected to an active Sales Point", messages.Last());
                    // The local sales point is marked inactive, and FrmMDI shows the banner.
                    Assert.Equal(0, new DBHelper().GetScalar("SELECT ActiveStatus FROM SalesPoint"));
                    Assert.True(Find<Panel>(mdi, "panelConnStatus").Visible);
                }
                // The download form was not in a using block, so it is disposed here, after the
                // server scope has closed.
                download.Dispose();
            }
        }

        /// <summary>
        /// Sets this working directory's device up on the store service's sales point (its index
        /// in the recovery list), signs the admin in and downloads.
        /// </summary>
        private static void SetUpAndDownload(FrmMDI mdi, int salesPoint)
        {
            // Expects a fresh directory, so that FrmMDI opens recovery first.
            mdi.Show();
            FrmLoginRecovery recovery = (FrmLoginRecovery)mdi.MdiChildren.Single();
            Find<TextBox>(recovery, "InUserName").Text = "admin";
            Find<TextBox>(recovery, "InPassword").Text = "admin123";
            Click(recovery, "BtnLogin");
            Find<ComboBox>(recovery, "CmbSalesPoint").SelectedIndex = salesPoint;
            Click(recovery, "BtnActivate");
            SignIn(mdi, "admin", "admin123");
            // The download runs with the admin signed in, and its form is disposed afterwards.
            using (var download = new FrmSyncFromServer(mdi, "NAV"))
            {
                download.Show();
                Click(download, "BtnDownload");
            }
        }

        private static string Upload()
        {
            // Returns the text of lblResult after a single upload click.
            using (var upload = new FrmSyncToServer())
            {
                upload.Show();
                Click(upload, "BtnUpload");
                return Find<Label>(upload, "lblResult").Text;
            }
        }

        [Fact]
        public void EachDeviceUploadsOnlyWhatItMadeAndReadsTheDatesTheOtherSent()
        {
            // One service scope and one Messages scope span both devices, while each device gets
            // its own WorkingDirectory and FrmMDI.
            using (new StoreSyncServer())
            using (new Messages())
            {
                using (new WorkingDirectory())
                using (var mdi = new FrmMDI())
                {
                    // The first device activates the first sales point.
                    SetUpAndDownload(mdi, 0);
                    using (var list = new FrmCustomerList(mdi))
                    {
                        list.Show();
                        Answer<FrmAddCustomerSingle>(dialog =>
                        {
                            Find<TextBox>(dialog, "InPhone").Text = "07700 900999";
                            Click(dialog, "BtnSave");
                        });
                        // Edits the phone of the first customer.
                        ClickCell(list, "CustomerListGridView", "Edit", 0);
                        Answer<FrmAddCustomer>(dialog =>
                        {
                            Find<TextBox>(dialog, "InName").Text = "Nina";
                            Click(dialog, "BtnSave");
                        });
                        Click(list, "BtnAddCustomer");
                    }
                    // Two records go up: the edited customer and the added one. Downloaded rows
                    // that were not changed are not sent.
                    Assert.Equal("Data uploaded successfully: 2 record(s) sent.", Upload());
                }

                using (new WorkingDirectory())
                using (var mdi = new FrmMDI())
                {
                    // The second device activates the second sales point and downloads after the
                    // first device's upload.
                    SetUpAndDownload(mdi, 1);
                    using (var list = new FrmCustomerList(mdi))
                    {
                        list.Show();
                        // It sees the first device's phone edit and the added customer, whose
                        // phone is empty.
                        Assert.Equal(new[] { "Maya Gurung 07700 900999", "Nina " }, Enumerable.Range(0, 2).Select(i => Column(list, "CustomerListGridView", "Name")[i] + " " + Column(list, "CustomerListGridView", "Phone")[i]));
                        ClickCell(list, "CustomerListGridView", "Delete", 1);
                    }
                    // Only the deletion is sent; none of the downloaded rows go back.
                    Assert.Equal("Data uploaded successfully: 1 record(s) sent.", Upload());
                }
            }
        }

        [Fact]
        public void DropDatabaseOnceConfirmedTakesFrmMDIBackToRecovery()
        {
            using (var directory = new WorkingDirectory())
            {
                Seed();
                using (var mdi = new FrmMDI())
                {
                    mdi.Show();
                    SignIn(mdi, "admin", "admin123");
                    // Opens the customer list, so the test can check that it survives a cancel.
                    ClickMenu(mdi, "NavCustomer");

                    // Cancelling leaves the database file and the open child in place.
                    Answer<FrmDropDatabase>(dialog => Click(dialog, "BtnCancel"));
                    ClickMenu(mdi, "NavDropDatabase");
                    Assert.True(File.Exists("LORREVEXStore.db"));
                    Assert.IsType<FrmCustomerList>(mdi.MdiChildren.Single());

                    Answer<FrmDropDatabase>(dialog => Click(dialog, "BtnDrop"));
                    // Confirming deletes the database file, and FrmMDI returns to recovery.
                    ClickMenu(mdi, "NavDropDatabase");
                    Assert.False(File.Exists("LORREVEXStore.db"));
                    Assert.IsType<FrmLoginRecovery>(mdi.MdiChildren.Single());
                    // Both panels are disabled again, as they are before any sign-in.
                    Assert.False(Find<Panel>(mdi, "panelMenu").Enabled || Find<Panel>(mdi, "panelCompany").Enabled);
                }
            }
        }
    }
}

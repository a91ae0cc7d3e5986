/*
 * Builds the local SQL Server Express database LORREVEXStore: CreateDBObjects recreates the
 * database, creates a server login and its database user, then creates each table. Server-level
 * steps run on a connection to master, table and user steps on a connection to LORREVEXStore, and
 * each Create or Drop method opens its own DBHelper and returns a bool. Failures do not surface as
 * exceptions, because DBHelper.ExecuteNonQuery swallows them and each method here also catches.
 * DropDatabase and DropCustomerTb undo parts of this setup.
 */
using System;
using System.Windows.Forms;


namespace LORREVEX
{
    public class Database
    {
        /// <summary>
        /// master serves the statements that act on the whole server, CREATE and DROP DATABASE and
        /// CREATE LOGIN, and a database cannot be dropped while this connection is using it.
        /// .\SQLEXPRESS names the SQLEXPRESS instance on this machine; SSPI signs in as the Windows
        /// account running the program, which needs rights to create databases and logins.
        /// </summary>
        string mastConnStr = @"Server=.\SQLEXPRESS;Database=master;Integrated Security=SSPI;Connect Timeout=30;";
        /// <summary>
        /// Same server and sign-in as mastConnStr but opening LORREVEXStore, so it cannot open
        /// until CreateDatabase has run.
        /// </summary>
        string DbConnStr = @"Server=.\SQLEXPRESS;Database=LORREVEXStore;Integrated Security=SSPI;Connect Timeout=30;";

        /// <summary>
        /// Calling this on an installed system loses its data, since the first step starts from a
        /// fresh database. No step's bool result is checked, so a failed step does not stop the
        /// ones after it and the caller cannot tell which step failed.
        /// </summary>
        public void CreateDBObjects(bool all = true, string tb = "")
        {
            // This must run first, because every table step connects to LORREVEXStore, which exists
            // only once this step succeeds.
            CreateDatabase();
            // The login is created on the master connection and names LORREVEXStore as its default
            // database, so the database must already exist.
            CreateLogin();
            // Runs inside LORREVEXStore and maps the MatUser login made just before, so it must
            // follow both CreateDatabase and CreateLogin.
            CreateDatabaseUser();

            // None of the tables declares a foreign key, so their order among themselves is free;
            // each needs only the database to exist.
            CreateSalesPointTb();
            CreateCompanyTb();
            CreateSalesClassTb();
            CreateCustomerTb();
            CreateItemTb();
            CreatePaymentTypeTb();
            CreateSalesTb();
            CreateSalesItemTb();
            CreateQtyTb();
            CreatePurchaseTb();
            CreateCustomerTransTb();
            CreateExpenseClassTb();
            CreateVendorTb();
            CreateVendorTransTb();
            CreateUserTb();
            CreateUserPrivilegeTb();
            CreateSubscriptionTb();
            CreatePrinterSettingsTb();
        }
        /// <summary>
        /// Recreates LORREVEXStore from scratch. Any existing database with that name is dropped,
        /// together with all of its data.
        /// </summary>
        public bool CreateDatabase()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(mastConnStr);

                // IF EXISTS lets a first install, with no database yet, go straight to CREATE
                // DATABASE.
                string DropDB = "IF EXISTS (SELECT name FROM sys.databases WHERE name = N'LORREVEXStore') ";
                // SET single_user WITH rollback immediate rolls back other connections' open
                // transactions and disconnects them; without it DROP DATABASE fails while anyone
                // else is connected.
                DropDB += "BEGIN ALTER DATABASE LORREVEXStore SET single_user WITH rollback immediate; DROP DATABASE[LORREVEXStore]; END ";
                // With no options the new database is a copy of the model database, with files in
                // the server's default locations.
                DropDB += "CREATE DATABASE LORREVEXStore; ";

                // The whole batch is one command, so drop and create share one call and one true
                // or false result.
                isSuccess = operation.ExecuteNonQuery(DropDB);
                return isSuccess;
            }
            catch (Exception)
            {

            }
            // Reached only when the DBHelper constructor throws, leaving false.
            return isSuccess;
        }
        public bool CreateLogin()
        {
            bool isSuccess = false;
            try
            {
                // Logins belong to the server, not to a database, so this runs on master.
                DBHelper operation = new DBHelper(mastConnStr);

                String cLogin = "CREATE LOGIN[MatUser] WITH PASSWORD = N'<LOGIN_PASSWORD>', ";
                // CHECK_POLICY and CHECK_EXPIRATION off mean the password is not checked against
                // Windows password policy and does not expire. A login that already exists, say
                // from an earlier install, makes CREATE LOGIN fail and this returns false, since
                // CreateDatabase drops no logins.
                cLogin += "DEFAULT_DATABASE =[LORREVEXStore], CHECK_EXPIRATION = OFF, CHECK_POLICY = OFF";
                
                isSuccess = operation.ExecuteNonQuery(cLogin);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        /// <summary>
        /// Maps the login to a database user of LORREVEXStore with dbo as its default schema.
        /// </summary>
        public bool CreateDatabaseUser()
        {
            bool isSuccess = false;
            try
            {
                // A database user is created in whichever database the connection is using, so
                // this must be LORREVEXStore.
                DBHelper operation = new DBHelper(DbConnStr);

                // After CreateDatabase the database is new, so this user cannot exist yet; called
                // alone on a database that already has it, the statement fails and returns false.
                string CreateUser = "CREATE USER [MatUser] FOR LOGIN [MatUser] WITH DEFAULT_SCHEMA=[dbo]";
                isSuccess = operation.ExecuteNonQuery(CreateUser);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        /// <summary>
        /// Unlike most tables, Company has no RemoteId, EntryPoint or ModifiedStatus, ModifiedDate
        /// and Active columns; Status is free text.
        /// </summary>
        public bool CreateCompanyTb()
        {
            bool isSuccess = false;
            try
            {
                // Each method builds its own helper, so nothing carries over between steps, and
                // ExecuteNonQuery closes the connection after each statement.
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                createTable += "CREATE TABLE Company( ";
                // IDENTITY(1, 1) numbers rows 1, 2, 3 and so on; a rolled-back insert still uses
                // up its number, so gaps can appear. Only Id is NOT NULL here, so every other
                // column may be left out of an INSERT.
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[StoreId] BIGINT  NULL, ";
                createTable += "[Name] VARCHAR(50)  NULL, ";
                createTable += "[Phone] VARCHAR(20)  NULL, ";
                createTable += "[Email] VARCHAR(50)  NULL, ";
                createTable += "[Country] VARCHAR(50)  NULL, ";
                createTable += "[State] VARCHAR(50)  NULL, ";
                createTable += "[Address] VARCHAR(300) NULL, ";
                createTable += "[Website] VARCHAR(50)  NULL, ";
                createTable += "[DeviceId] VARCHAR(100)  NULL, ";
                createTable += "[Status] VARCHAR(50)  NULL, ";

                // The clustered primary key stores rows in Id order and rejects duplicate Ids.
                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        /// <summary>
        /// SalesPoint requires StoreId, its only NOT NULL column besides Id, and keeps two DATETIME
        /// sync stamps instead of the ModifiedStatus, ModifiedDate and Active trio; ActiveStatus is
        /// INT.
        /// </summary>
        public bool CreateSalesPointTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                createTable += "CREATE TABLE SalesPoint( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                // An INSERT that leaves out StoreId or sets it to NULL fails.
                createTable += "[StoreId] BIGINT NOT NULL, ";
                createTable += "[SalesPointCode] VARCHAR(50)  NULL, ";
                createTable += "[Name] VARCHAR(50) NULL, ";
                createTable += "[DeviceId] VARCHAR(100) NULL, ";
                createTable += "[Status] VARCHAR(50) NULL, ";
                createTable += "[LastSyncDateToServer] DATETIME  NULL, ";
                createTable += "[LastSyncDateFromServer] DATETIME  NULL, ";
                createTable += "[ActiveStatus] INT  NULL ";
                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        /// <summary>
        /// The parameterless DBHelper constructor connects to the same LORREVEXStore database as
        /// DbConnStr.
        /// </summary>
        public bool CreateCustomerTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // Customer has the layout most tables share: RemoteId, StoreId and EntryPoint
                // first, its own columns, then ModifiedStatus, ModifiedDate and Active.
                createTable += "CREATE TABLE Customer( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                // VARCHAR columns reject longer values: with the default ANSI_WARNINGS a
                // 51-character Name makes the INSERT fail, which DBHelper.ExecuteNonQuery reports
                // as false. Being non-Unicode, they store characters outside the database code
                // page as ?.
                createTable += "[Name] VARCHAR(50) NULL, ";
                createTable += "[Email] VARCHAR(50) NULL, ";
                createTable += "[Phone] VARCHAR(50) NULL, ";
                createTable += "[Address] VARCHAR(500) NULL, ";
                // DATETIME cannot hold DateTime.MinValue, so an unset .NET date sent as a
                // parameter makes the statement fail; times are kept to about 3 ms, so .002
                // seconds is stored as .003.
                createTable += "[Date] DATETIME NULL, ";
                createTable += "[Anniversary] DATETIME NULL, ";
                createTable += "[DateOfBirth] DATETIME NULL, ";
                createTable += "[DateOfWedding] DATETIME NULL, ";
                createTable += "[IsCash] INT NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateItemTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                createTable += "CREATE TABLE Item( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[Name] VARCHAR(100) NULL, ";
                createTable += "[ItemType] VARCHAR(50) NULL, ";
                createTable += "[Barcode] VARCHAR(100) NULL, ";
                // DECIMAL(18,2) keeps two decimal places and rounds on insert, so 10.005 is stored
                // as 10.01; sixteen digits remain before the point.
                createTable += "[PurchaseRate] DECIMAL(18,2) NULL, ";
                createTable += "[SalesRate] DECIMAL(18,2) NULL, ";
                // INT quantities and levels go up to 2147483647; a larger value makes the
                // statement fail.
                createTable += "[Quantity] INT NULL, ";
                createTable += "[ReorderLevel] INT NULL, ";
                // TaxId is INT, while columns such as CustomerId or ItemId in other tables are
                // VARCHAR(100).
                createTable += "[TaxId] INT NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreatePaymentTypeTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // Shares the common columns with Customer; its own are Name, Description and
                // IsCash.
                createTable += "CREATE TABLE PaymentType( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[Name] VARCHAR(50) NULL, ";
                createTable += "[Description] VARCHAR(200) NULL, ";
                createTable += "[Date] DATETIME NULL, ";
                // IsCash is a plain INT; nothing here limits it to 0 or 1.
                createTable += "[IsCash] INT NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateSalesClassTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                createTable += "CREATE TABLE SalesClass( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                // RemoteId is VARCHAR(100) with no unique constraint, so the database itself
                // allows the same RemoteId on several rows.
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[Name] VARCHAR(100) NULL, ";
                createTable += "[Description] VARCHAR(300) NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateSalesTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // UserId and InvoiceNo are both VARCHAR(120) here; nothing makes InvoiceNo unique.
                createTable += "CREATE TABLE Sales( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[UserId] VARCHAR(120) NULL, ";
                // SalesClassId, CustomerId and PaymentMethodId are VARCHAR(100), the same type as
                // RemoteId rather than BIGINT like Id, and no key ties them to other tables.
                createTable += "[SalesClassId] VARCHAR(100) NULL, ";
                createTable += "[CustomerId] VARCHAR(100) NULL, ";
                createTable += "[InvoiceNo] VARCHAR(120) NULL, ";
                createTable += "[PaymentMethodId] VARCHAR(100) NULL, ";
                // Each amount is stored as given; nothing in the table computes NetAmount,
                // TaxAmount or TotalAmount from the others.
                createTable += "[Amount] DECIMAL(18,2) NULL, ";
                createTable += "[DiscountAmount] DECIMAL(18,2) NULL, ";
                createTable += "[DiscountPercentage] DECIMAL(18,2) NULL, ";
                createTable += "[NetAmount] DECIMAL(18,2) NULL, ";
                createTable += "[TaxAmount] DECIMAL(18,2) NULL, ";
                createTable += "[TotalAmount] DECIMAL(18,2) NULL, ";
                createTable += "[PaidAmount] DECIMAL(18,2) NULL, ";
                // OnHold and IsLoyaltyApplied are INT flags with no check on their values.
                createTable += "[OnHold] INT NULL, ";
                createTable += "[IsLoyaltyApplied] INT NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateSalesItemTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                createTable += "CREATE TABLE SalesItem( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                // SalesItem has no StoreId column, unlike the other sales tables; a row carries
                // SalesId and ItemId as VARCHAR(100) text.
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[SalesId] VARCHAR(100) NULL, ";
                createTable += "[ItemId] VARCHAR(100) NULL, ";
                createTable += "[ItemName] VARCHAR(100) NULL, ";
                createTable += "[Quantity] INT NULL, ";
                createTable += "[UnitPrice] DECIMAL(18,2) NULL, ";
                createTable += "[Amount] DECIMAL(18,2) NULL, ";
                createTable += "[Tax] DECIMAL(18,2) NULL, ";
                createTable += "[TotalAmount] DECIMAL(18,2) NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreatePurchaseTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // Each row holds both a PurchasePrice and a SalesPrice for its ItemId, with
                // VendorId and PaymentTypeId as VARCHAR(100) text.
                createTable += "CREATE TABLE Purchase( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[ItemId] VARCHAR(100) NULL, ";
                createTable += "[Quantity] INT NULL, ";
                createTable += "[PurchasePrice] DECIMAL(18,2) NULL, ";
                createTable += "[SalesPrice] DECIMAL(18,2) NULL, ";
                createTable += "[VendorId] VARCHAR(100) NULL, ";
                createTable += "[PaymentTypeId] VARCHAR(100) NULL, ";
                createTable += "[Amount] DECIMAL(18,2) NULL, ";
                createTable += "[Payment] DECIMAL(18,2) NULL, ";
                // EntryType and WeightedAverage are free text; WeightedAverage is VARCHAR(100),
                // not DECIMAL, so sums or averages over it need a conversion in SQL.
                createTable += "[EntryType] VARCHAR(100) NULL, ";
                createTable += "[WeightedAverage] VARCHAR(100) NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateQtyTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // The table and one of its columns are both named Quantity, so a qualified
                // reference reads Quantity.Quantity unless an alias is used.
                createTable += "CREATE TABLE Quantity( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[ItemId] VARCHAR(100) NULL, ";
                createTable += "[EntryType] VARCHAR(100) NULL, ";
                // RefId is VARCHAR(100) beside EntryType; no key ties RefId to any one table.
                createTable += "[RefId] VARCHAR(100) NULL, ";
                createTable += "[Quantity] INT NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateCustomerTransTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                createTable += "CREATE TABLE CustomerTrans( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[CustomerId] VARCHAR(100) NULL, ";
                createTable += "[RefId] VARCHAR(100) NULL, ";
                // RefId and RefType are free text with no foreign key, so the database does not
                // check that the referenced row exists.
                createTable += "[RefType] VARCHAR(100) NULL, ";
                createTable += "[PaymentTypeId] VARCHAR(100) NULL, ";
                // Amount and Payment are separate DECIMAL(18,2) columns; the table keeps no
                // running balance.
                createTable += "[Amount] DECIMAL(18,2) NULL, ";
                createTable += "[Payment] DECIMAL(18,2) NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateExpenseClassTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // Same columns as PaymentType except IsCash.
                createTable += "CREATE TABLE ExpenseClass( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[Name] VARCHAR(50) NULL, ";
                createTable += "[Description] VARCHAR(200) NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateVendorTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                // Same columns as Customer without Anniversary, DateOfBirth and DateOfWedding.
                createTable += "CREATE TABLE Vendor( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[Name] VARCHAR(50) NULL, ";
                createTable += "[Email] VARCHAR(50) NULL, ";
                createTable += "[Phone] VARCHAR(50) NULL, ";
                createTable += "[Address] VARCHAR(500) NULL, ";
                createTable += "[Date] DATETIME NULL, ";
                createTable += "[IsCash] INT NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateVendorTransTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String createTable = "";
                createTable += "CREATE TABLE VendorTrans( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100) NULL, ";
                createTable += "[StoreId] BIGINT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[VendorId] VARCHAR(100) NULL, ";
                createTable += "[RefId] VARCHAR(100) NULL, ";
                createTable += "[RefType] VARCHAR(100) NULL, ";
                createTable += "[PaymentTypeId] VARCHAR(100) NULL, ";
                // Besides VendorId, a row can carry SalesClassId and ExpenseClassId, all
                // VARCHAR(100) text, and any of them may be NULL.
                createTable += "[SalesClassId] VARCHAR(100) NULL, ";
                createTable += "[ExpenseClassId] VARCHAR(100) NULL, ";
                createTable += "[Amount] DECIMAL(18,2) NULL, ";
                createTable += "[Payment] DECIMAL(18,2) NULL, ";
                // Name and Description here are VARCHAR(100), while Description in ExpenseClass
                // and PaymentType is VARCHAR(200).
                createTable += "[Name] VARCHAR(100) NULL, ";
                createTable += "[Description] VARCHAR(100) NULL, ";
                createTable += "[Date] DATETIME NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                createTable += "[Active] INT NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateUserTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                // The table is StoreUser, not the name in the method, so queries must use
                // StoreUser.
                createTable += "CREATE TABLE StoreUser( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                // UserId, RemoteId and StoreId are NOT NULL, so an INSERT must supply all three;
                // UserId is BIGINT here, while UserId in Sales is VARCHAR(120).
                createTable += "[UserId] BIGINT NOT NULL, ";
                createTable += "[RemoteId] VARCHAR(100)  NOT NULL, ";
                createTable += "[StoreId] BIGINT  NOT NULL, ";
                createTable += "[EntryPoint] VARCHAR(50) NULL, ";
                createTable += "[FirstName] VARCHAR(50)  NULL, ";
                createTable += "[LastName] VARCHAR(50)  NULL, ";
                createTable += "[UserName] VARCHAR(100)  NULL, ";
                createTable += "[Password] VARCHAR(100)  NULL, ";
                createTable += "[RoleId] BIGINT  NULL, ";
                createTable += "[Admin] INT  NULL, ";
                createTable += "[Date] DATETIME  NULL, ";

                createTable += "[ModifiedStatus] INT NULL, ";
                createTable += "[ModifiedDate] DATETIME NULL, ";
                // Active is VARCHAR(50) here but INT elsewhere, so text such as 'yes' is accepted,
                // and comparing it with the number 1 converts each value to INT, which fails on
                // any non-numeric text.
                createTable += "[Active] VARCHAR(50) NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateUserPrivilegeTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                createTable += "CREATE TABLE UserPrivilege( ";
                // Has none of the common sync columns; each row pairs a UserId and a FormName,
                // both NOT NULL, with an optional Action and RoleId, and nothing stops two
                // identical rows.
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                createTable += "[UserId] BIGINT NOT NULL, ";
                createTable += "[FormName] VARCHAR(100)  NOT NULL, ";
                createTable += "[Action] VARCHAR(50) NULL, ";
                createTable += "[RoleId] BIGINT  NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreateSubscriptionTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                createTable += "CREATE TABLE Subscription( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                // SubscriptionId, PlanType and TransactionReference are NOT NULL; TransactionDate,
                // Amount and ExpiryDate may be left empty.
                createTable += "[SubscriptionId] BIGINT  NOT NULL, ";
                createTable += "[PlanType] VARCHAR(100) NOT NULL, ";
                createTable += "[TransactionReference] VARCHAR(100)  NOT NULL, ";
                createTable += "[TransactionDate] DATETIME NULL, ";
                createTable += "[Amount] DECIMAL(18,2) NULL, ";
                createTable += "[ExpiryDate] DATETIME NULL ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool CreatePrinterSettingsTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(DbConnStr);

                String createTable = "";
                createTable += "CREATE TABLE PrinterSettings( ";
                createTable += "[Id] BIGINT IDENTITY(1, 1) NOT NULL, ";
                // Holds only a Type, a Name and a Date besides Id, with no StoreId or sync
                // columns.
                createTable += "[Type] VARCHAR(50)  NULL, ";
                createTable += "[Name] VARCHAR(100)  NULL, ";
                createTable += "[Date] DATETIME  NULL, ";

                createTable += "PRIMARY KEY CLUSTERED([Id] ASC) ";
                createTable += ")";

                isSuccess = operation.ExecuteNonQuery(createTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool DropDatabase()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper(mastConnStr);
                // Unlike CreateDatabase this has no IF EXISTS, so when LORREVEXStore is missing
                // the ALTER fails and the method returns false; it runs on master for the same
                // reason.
                String DropDB = "ALTER DATABASE LORREVEXStore SET single_user WITH rollback immediate; DROP DATABASE LORREVEXStore;";
                isSuccess = operation.ExecuteNonQuery(DropDB);
                return isSuccess;
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }
        public bool DropCustomerTb()
        {
            bool isSuccess = false;
            try
            {
                DBHelper operation = new DBHelper();

                String dropTable = "";
                // Removes the table and all its rows; if Customer does not exist the statement
                // fails and false is returned, and CreateCustomerTb can recreate it empty.
                dropTable += "DROP TABLE Customer";

                isSuccess = operation.ExecuteNonQuery(dropTable);
            }
            catch (Exception)
            {

            }
            return isSuccess;
        }


    }
}

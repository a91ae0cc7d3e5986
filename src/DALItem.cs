using System.Data;
using System.Data.SqlClient;

namespace LORREVEX
{
    /// <summary>
    /// Items, their purchases and their stock movements (Quantity rows); purchases and movements
    /// refer to the item by RemoteId.
    /// </summary>
    public class DALItem
    {
        private DALUtility utility = new DALUtility();

        /// <summary>
        /// Active items whose name or barcode holds the text.
        /// </summary>
        public DataSet GetItem(string search = "")
        {
            return utility.GetActiveRecords("Item", search, "Name", "Barcode");
        }

        /// <summary>
        /// Active items as their list shows them, with their stock: the sum of their active
        /// movements (Quantity rows: purchases, adjustments and sales).
        /// </summary>
        public DataSet GetItemList(string search)
        {
            string query = "SELECT i.Id, i.RemoteId, i.Name, i.Barcode, i.PurchaseRate AS [Purchase Rate], i.SalesRate AS [Sales Rate], i.ReorderLevel AS [Reorder Level], ";
            query += "(SELECT COALESCE(SUM(q.Quantity), 0) FROM Quantity q WHERE q.ItemId = i.RemoteId AND q.Active = 1) AS Stock ";
            query += "FROM Item i WHERE i.Active = 1 AND (i.Name LIKE @Search OR COALESCE(i.Barcode, '') LIKE @Search) ORDER BY i.Name";

            DBHelper operation = new DBHelper();
            return operation.getDataSet(query, new SqlParameter("@Search", "%" + search + "%"));
        }

        /// <summary>
        /// Adds an item made here (no remoteId) or changes the one with that RemoteId.
        /// </summary>
        public bool SaveItemDetails(string remoteId, string name, string barcode, decimal purchaseRate, decimal salesRate, int reorderLevel)
        {
            return utility.SaveHere("Item", remoteId, new SqlParameter("@Name", name), new SqlParameter("@Barcode", barcode),
                new SqlParameter("@PurchaseRate", purchaseRate), new SqlParameter("@SalesRate", salesRate), new SqlParameter("@ReorderLevel", reorderLevel));
        }

        /// <summary>
        /// Active purchases and adjustments, newest first, as their list shows them (the item's
        /// and the vendor's names), those whose item, vendor or entry type holds the text.
        /// </summary>
        public DataSet GetPurchaseList(string search)
        {
            string query = "SELECT p.Id, p.RemoteId, p.Date, i.Name AS Item, p.EntryType AS Type, p.Quantity, p.PurchasePrice AS Price, p.Amount, v.Name AS Vendor FROM Purchase p LEFT JOIN Item i ON i.RemoteId = p.ItemId LEFT JOIN Vendor v ON v.RemoteId = p.VendorId ";
            query += "WHERE p.Active = 1 AND (i.Name LIKE @Search OR v.Name LIKE @Search OR p.EntryType LIKE @Search) ORDER BY p.Date DESC, p.Id DESC";

            DBHelper operation = new DBHelper();
            return operation.getDataSet(query, new SqlParameter("@Search", "%" + search + "%"));
        }

        public int SaveItem(SyncItem obj)
        {
            return utility.InsertRecord("Item", ItemValues(obj));
        }

        public bool UpdateItemByRemoteId(SyncItem obj)
        {
            return utility.UpdateRecordByRemoteId("Item", ItemValues(obj));
        }

        /// <summary>
        /// ProductName is the item's Name; the reorder level is kept as a whole number.
        /// </summary>
        private SqlParameter[] ItemValues(SyncItem obj)
        {
            return DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@Name", obj.ProductName),
                new SqlParameter("@ItemType", obj.ItemType),
                new SqlParameter("@Barcode", obj.Barcode),
                new SqlParameter("@PurchaseRate", obj.PurchaseRate),
                new SqlParameter("@SalesRate", obj.SalesRate),
                new SqlParameter("@Quantity", obj.Quantity),
                new SqlParameter("@ReorderLevel", (int)obj.ReorderLevel),
                new SqlParameter("@TaxId", obj.TaxId),
                new SqlParameter("@Date", obj.Date));
        }

        /// <summary>
        /// A row made on this device keeps its ModifiedStatus for the upload; one from the server
        /// is stored as in step with it (0), as are the movements below.
        /// </summary>
        public int SaveItemPurchase(SyncItemPurchase obj, bool madeHere = false)
        {
            return utility.InsertRecord("Purchase", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, madeHere ? obj.ModifiedStatus : 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@ItemId", obj.ItemId),
                new SqlParameter("@Quantity", obj.Quantity),
                new SqlParameter("@PurchasePrice", obj.PurchasePrice),
                new SqlParameter("@SalesPrice", obj.SalesPrice),
                new SqlParameter("@VendorId", obj.VendorId),
                new SqlParameter("@PaymentTypeId", obj.PaymentTypeId),
                new SqlParameter("@Amount", obj.Amount),
                new SqlParameter("@Payment", obj.Payment),
                new SqlParameter("@EntryType", obj.EntryType),
                new SqlParameter("@WeightedAverage", obj.WeightedAverage),
                new SqlParameter("@Date", obj.Date)));
        }

        public int SaveItemQty(SyncItemQuantity obj, bool madeHere = false)
        {
            return utility.InsertRecord("Quantity", DALUtility.SyncedValues(obj.RemoteId, obj.StoreId, obj.EntryPoint, madeHere ? obj.ModifiedStatus : 0, obj.ModifiedDate, obj.Active,
                new SqlParameter("@ItemId", obj.ItemId),
                new SqlParameter("@EntryType", obj.EntryType),
                new SqlParameter("@RefId", obj.RefId),
                new SqlParameter("@Quantity", obj.Quantity),
                new SqlParameter("@Date", obj.Date)));
        }
    }
}

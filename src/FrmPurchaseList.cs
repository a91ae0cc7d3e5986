/*
 * Records item purchases and stock adjustments and lists them. Load shows the add panel only when
 * the user has the purchase "add" permission, fills the item and vendor lists and builds the grid
 * table; every key released in the search box refills the grid. Adding writes a purchase row, then
 * a stock movement whose RefId is that purchase's RemoteId, then, for a purchase with a vendor, a
 * vendor transaction, and finally refreshes the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Purchases and stock adjustments of items, with a way to add one: each is a Purchase row and
    /// a stock movement (Quantity), and a purchase from a vendor also goes on the vendor's ledger.
    /// </summary>
    public partial class FrmPurchaseList : Form
    {
        /// <summary>
        /// Seven-column display table, built once in Load and refilled by each FillGrid call.
        /// </summary>
        private DataTable dt;

        public FrmPurchaseList()
        {
            InitializeComponent();
        }

        private void FrmPurchaseList_Load(object sender, EventArgs e)
        {
            DALUser userDal = new DALUser();
            panelAdd.Visible = userDal.chkActionPermision("purchase", "add", UserSession.UserId);

            StoreView.SetList(CmbItem, new DALItem().GetItem().Tables[0]);
            // The first vendor choice is none.
            DataTable vendors = new DALVendor().GetVendor().Tables[0];
            // The blank row sets both columns, and an empty vendor id is stored as a null VendorId
            // when adding.
            DataRow none = vendors.NewRow();
            none["Name"] = "";
            none["RemoteId"] = "";
            vendors.Rows.InsertAt(none, 0);
            StoreView.SetList(CmbVendor, vendors);
            // Defaults to PURCHASE, so an entry type is always chosen.
            CmbEntryType.SelectedIndex = 0;

            dt = StoreView.NewTable("Date", "Item", "Type", "Quantity", "Price", "Amount", "Vendor");
            FillGrid();
        }

        public void FillGrid()
        {
            DALItem dal = new DALItem();
            StoreView.Fill(PurchaseListGridView, dt, dal.GetPurchaseList(InSearch.Text));
        }

        private void InSearch_KeyUp(object sender, KeyEventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// An adjustment's quantity may be negative (stock lost); only a purchase is billed to the
        /// vendor.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            DALUtility dalUtility = new DALUtility();
            // Adding stops here when CheckMaster returns false.
            if (!dalUtility.CheckMaster("Only master sales point can add a purchase")) return;

            DataRowView item = CmbItem.SelectedItem as DataRowView;
            // With no item selected, the click does nothing.
            if (item == null) return;

            DateTime now = DateTime.Now;
            // The int cast drops any fraction, so 2.7 becomes 2.
            int quantity = (int)StoreView.Number(InQuantity);
            double price = (double)StoreView.Number(InPrice);
            string entryType = CmbEntryType.Text;
            string vendorId = Convert.ToString(CmbVendor.SelectedValue);
            // Amount is quantity times price: 3 at 12.50 gives 37.50, and an adjustment of -2
            // gives a negative amount.
            SyncItemPurchase purchase = new SyncItemPurchase
            {
                RemoteId = DALUtility.NewRemoteId(),
                StoreId = UserSession.StoreId,
                EntryPoint = "DESKTOP",
                ItemId = Convert.ToString(item["RemoteId"]),
                Quantity = quantity,
                PurchasePrice = price,
                VendorId = vendorId == "" ? null : vendorId,
                Amount = quantity * price,
                EntryType = entryType,
                Date = now,
                ModifiedStatus = 1,
                ModifiedDate = now,
                Active = 1
            };
            DALItem dalItem = new DALItem();
            dalItem.SaveItemPurchase(purchase, madeHere: true);
            dalItem.SaveItemQty(new SyncItemQuantity { StoreId = UserSession.StoreId, EntryPoint = "DESKTOP", ItemId = purchase.ItemId, EntryType = entryType, RefId = purchase.RemoteId, Quantity = quantity, Date = now, ModifiedStatus = 1, ModifiedDate = now, Active = 1 }, madeHere: true);

            // Adjustments and purchases with no vendor write nothing to the vendor's ledger.
            if (entryType == "PURCHASE" && purchase.VendorId != null)
            {
                DALVendor dalVendor = new DALVendor();
                dalVendor.SaveVendorTrans(new SyncVendorTransactions { StoreId = UserSession.StoreId, EntryPoint = "DESKTOP", VendorId = purchase.VendorId, RefId = purchase.RemoteId, RefType = "PURCHASE", Amount = purchase.Amount, Name = Convert.ToString(item["Name"]), Description = quantity + " x " + item["Name"], Date = now, ModifiedStatus = 1, ModifiedDate = now, Active = "1" }, madeHere: true);
            }

            // The new row shows only if it matches the current search text.
            FillGrid();
        }
    }
}

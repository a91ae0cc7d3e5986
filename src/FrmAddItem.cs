using System;

namespace LORREVEX
{
    /// <summary>
    /// Adds or edits an item (name, barcode, rates, reorder level), then refreshes the list that
    /// opened it. Its stock is not typed here: purchases, adjustments and sales move it.
    /// </summary>
    public partial class FrmAddItem : FrmAddRecord
    {
        /// <summary>
        /// id 0 adds an item; any other id edits the item with that Id.
        /// </summary>
        public FrmAddItem(Action saved, int id)
        {
            InitializeComponent();
            Open(saved, "Item", id, "Item");
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DALItem dal = new DALItem();
            Save(() => dal.SaveItemDetails(remoteId, Value("Name"), Value("Barcode"), StoreView.Number(InPurchaseRate), StoreView.Number(InSalesRate), (int)StoreView.Number(InReorderLevel)));
        }
    }
}

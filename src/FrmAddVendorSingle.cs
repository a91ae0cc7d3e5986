namespace LORREVEX
{
    /// <summary>
    /// Edits the vendor whose Edit button was clicked in the list (its SelectedId) and refreshes
    /// the list; mode names the list that opened it ("VENDOR-LIST").
    /// </summary>
    public class FrmAddVendorSingle : FrmAddContact
    {
        public FrmAddVendorSingle(FrmVendorList list, string mode) : base(list.FillGrid, "Vendor", list.SelectedId, "Vendor")
        {
        }
    }
}

namespace LORREVEX
{
    /// <summary>
    /// Adds a vendor and refreshes the list that opened it.
    /// </summary>
    public class FrmAddVendor : FrmAddContact
    {
        public FrmAddVendor(FrmVendorList list) : base(list.FillGrid, "Vendor", 0, "Vendor")
        {
        }
    }
}

namespace LORREVEX
{
    /// <summary>
    /// Edits the customer whose Edit button was clicked in the list (its SelectedId) and refreshes
    /// the list; mode names the list that opened it ("CUSTOMER-LIST").
    /// </summary>
    public class FrmAddCustomerSingle : FrmAddContact
    {
        public FrmAddCustomerSingle(FrmCustomerList list, string mode) : base(list.FillGrid, "Customer", list.SelectedId, "Customer")
        {
        }
    }
}

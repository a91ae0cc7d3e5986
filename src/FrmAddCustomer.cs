namespace LORREVEX
{
    /// <summary>
    /// Adds a customer and refreshes the list that opened it.
    /// </summary>
    public class FrmAddCustomer : FrmAddContact
    {
        public FrmAddCustomer(FrmCustomerList list) : base(list.FillGrid, "Customer", 0, "Customer")
        {
        }
    }
}

namespace LORREVEX
{
    /// <summary>
    /// Adds a sales class (transaction class) and refreshes the list that opened it.
    /// </summary>
    public class FrmAddTransactionClass : FrmAddNamedRecord
    {
        public FrmAddTransactionClass(FrmTransactionClassList list) : base(list.FillGrid, "SalesClass", 0, "Transaction Class")
        {
        }
    }
}

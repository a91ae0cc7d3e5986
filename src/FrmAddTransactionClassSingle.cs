namespace LORREVEX
{
    /// <summary>
    /// Edits the sales class whose Edit button was clicked in the list (its SelectedId) and
    /// refreshes the list; mode names the list that opened it ("TRANS-CLASS-LIST").
    /// </summary>
    public class FrmAddTransactionClassSingle : FrmAddNamedRecord
    {
        public FrmAddTransactionClassSingle(FrmTransactionClassList list, string mode) : base(list.FillGrid, "SalesClass", list.SelectedId, "Transaction Class")
        {
        }
    }
}

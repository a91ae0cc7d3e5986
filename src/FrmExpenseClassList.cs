namespace LORREVEX
{
    /// <summary>
    /// The expense classes that expenses are booked under, opened by FrmMDI's Expense Type menu.
    /// </summary>
    public class FrmExpenseClassList : FrmNamedRecordList
    {
        public FrmExpenseClassList() : base("ExpenseClass", "expenseclass", "Expense Type")
        {
        }
    }
}

/*
 * Loads vendors, expense classes and payment types into three drop-down lists, and shows Save only
 * if the user may add expenses. Saving rejects an amount that is not above zero, then writes one
 * vendor ledger row of RefType EXPENSE from the selected ids and the trimmed texts.
 */
using System;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// A new expense, opened by FrmMDI's menu: a vendor ledger row of RefType EXPENSE with its
    /// vendor, expense class, payment type and amount, which adds to what is owed to the vendor.
    /// </summary>
    public partial class FrmAddExpense : Form
    {
        public FrmAddExpense(FrmMDI frmMDI)
        {
            InitializeComponent();
        }

        private void FrmAddExpense_Load(object sender, EventArgs e)
        {
            DALUser userDal = new DALUser();
            // When the check fails, the button is hidden rather than disabled.
            BtnSave.Visible = userDal.chkActionPermision("expense", "add", UserSession.UserId);

            StoreView.SetList(CmbVendor, new DALVendor().GetVendor().Tables[0]);
            StoreView.SetList(CmbExpenseClass, new DALUtility().GetActiveRecords("ExpenseClass", "", "Name").Tables[0]);
            StoreView.SetList(CmbPaymentType, new DALPaymentType().GetPaymentType().Tables[0]);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A zero or negative amount stops here, before any row is written.
            decimal amount = StoreView.Number(InAmount);
            if (amount <= 0)
            {
                MessageBox.Show("Enter the amount", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DALVendor dal = new DALVendor();
            // The amount is held as decimal for the check but stored as double on the vendor row.
            dal.SaveVendorTrans(new SyncVendorTransactions
            {
                StoreId = UserSession.StoreId,
                EntryPoint = "DESKTOP",
                VendorId = Convert.ToString(CmbVendor.SelectedValue),
                RefType = "EXPENSE",
                PaymentTypeId = Convert.ToString(CmbPaymentType.SelectedValue),
                ExpenseClassId = Convert.ToString(CmbExpenseClass.SelectedValue),
                Amount = (double)amount,
                Name = InName.Text.Trim(),
                Description = InDescription.Text.Trim(),
                Date = DateTime.Now,
                ModifiedStatus = 1,
                ModifiedDate = DateTime.Now,
                Active = "1"
            }, madeHere: true);

            // Only the text boxes are cleared; the three selections stay, so the next expense
            // starts from them.
            lblSaved.Text = "Expense saved";
            InName.Text = "";
            InDescription.Text = "";
            InAmount.Text = "";
        }
    }
}

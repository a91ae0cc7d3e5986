using System;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// A payment on a customer's or a vendor's ledger: its payment type and amount. It is saved by
    /// the ledger's own dialog, then the list that opened it is refreshed.
    /// </summary>
    public abstract partial class FrmAddPayment : Form
    {
        private Action saved;

        /// <summary>
        /// amount, when not empty, is the amount offered.
        /// </summary>
        protected FrmAddPayment(Action saved, string title, string amount)
        {
            InitializeComponent();
            this.saved = saved;
            Text = title;
            lblTitle.Text = title;
            InAmount.Text = amount;
            StoreView.SetList(CmbPaymentType, new DALPaymentType().GetPaymentType().Tables[0]);
        }

        /// <summary>
        /// Writes the payment on the ledger.
        /// </summary>
        protected abstract void SavePayment(string paymentTypeId, decimal amount);

        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal amount = StoreView.Number(InAmount);
            if (amount <= 0)
            {
                MessageBox.Show("Enter the amount paid", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SavePayment(Convert.ToString(CmbPaymentType.SelectedValue), amount);
            saved();
            Close();
        }
    }
}

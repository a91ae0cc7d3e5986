using System;

namespace LORREVEX
{
    /// <summary>
    /// A payment received from a customer: a RECEIPT on the ledger of the customer with that
    /// RemoteId, which lowers its balance; the customer list is refreshed.
    /// </summary>
    public class FrmAddCustomerPayment : FrmAddPayment
    {
        private string customerId;

        public FrmAddCustomerPayment(FrmCustomerList list, string remoteCustomerId, string customerName) : base(list.FillGrid, "Payment from " + customerName, "")
        {
            customerId = remoteCustomerId;
        }

        protected override void SavePayment(string paymentTypeId, decimal amount)
        {
            DALCustomer dal = new DALCustomer();
            dal.SaveCustomerTrans(new SyncCustomerTransactions { StoreId = UserSession.StoreId, EntryPoint = "DESKTOP", CustomerId = customerId, RefType = "RECEIPT", PaymentTypeId = paymentTypeId, Payment = amount, Date = DateTime.Now, ModifiedStatus = 1, ModifiedDate = DateTime.Now, Active = 1 }, madeHere: true);
        }
    }
}

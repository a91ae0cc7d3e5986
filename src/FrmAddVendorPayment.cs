using System;

namespace LORREVEX
{
    /// <summary>
    /// A payment made to a vendor: a PAYMENT on the ledger of the vendor with that RemoteId,
    /// which lowers what is owed to it; the vendor list is refreshed.
    /// </summary>
    public class FrmAddVendorPayment : FrmAddPayment
    {
        private string vendorId;
        private string refId;

        /// <summary>
        /// refId names what the payment is for (none when empty), amount the amount offered (none
        /// when empty); the vendor list passes neither.
        /// </summary>
        public FrmAddVendorPayment(FrmVendorList list, string remoteVendorId, string vendorName, string refId, string amount) : base(list.FillGrid, "Payment to " + vendorName, amount)
        {
            vendorId = remoteVendorId;
            this.refId = refId == "" ? null : refId;
        }

        protected override void SavePayment(string paymentTypeId, decimal amount)
        {
            DALVendor dal = new DALVendor();
            dal.SaveVendorTrans(new SyncVendorTransactions { StoreId = UserSession.StoreId, EntryPoint = "DESKTOP", VendorId = vendorId, RefId = refId, RefType = "PAYMENT", PaymentTypeId = paymentTypeId, Payment = (double)amount, Date = DateTime.Now, ModifiedStatus = 1, ModifiedDate = DateTime.Now, Active = "1" }, madeHere: true);
        }
    }
}

namespace LORREVEX
{
    /// <summary>
    /// The payment types, opened by FrmMDI's Payment Types menu.
    /// </summary>
    public class FrmPaymentTypeList : FrmNamedRecordList
    {
        public FrmPaymentTypeList() : base("PaymentType", "paymenttype", "Payment Type")
        {
        }
    }
}

using System;

namespace LORREVEX
{
    /// <summary>
    /// A sale header for sync. User, class, customer and payment method are referred to by their
    /// RemoteIds; OnHold 1 marks a quotation.
    /// </summary>
    public class SyncSales
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        public string UserId { get; set; }
        public string SalesClassId { get; set; }
        public string CustomerId { get; set; }
        public string InvoiceNo { get; set; }
        public string PaymentMethodId { get; set; }
        public decimal Amount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountPercentage { get; set; }
        public decimal NetAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public int OnHold { get; set; }
        public int IsLoyaltyApplied { get; set; }
        public DateTime Date { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int Active { get; set; }
    }
}

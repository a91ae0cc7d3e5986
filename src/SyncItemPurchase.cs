/*
 * Carries one item purchase for sync: item and vendor references, quantity, purchase and sales
 * prices, payment type, amount, payment, entry type and date, plus modification fields. Its prices
 * and amounts are doubles, unlike the decimal rates in SyncItem.
 */
using System;

namespace LORREVEX
{
    public class SyncItemPurchase
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        //Properties
        public string ItemId { get; set; }
        public int Quantity { get; set; }
        public double PurchasePrice { get; set; }
        public double SalesPrice { get; set; }
        public string VendorId { get; set; }
        public string VendorName { get; set; }
        public string PaymentTypeId { get; set; }
        public double Amount { get; set; }
        public double Payment { get; set; }
        public string EntryType { get; set; }
        /// <summary>
        /// Held as a string, not as a number.
        /// </summary>
        public string WeightedAverage { get; set; }
        public DateTime Date { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int Active { get; set; }
    }
}

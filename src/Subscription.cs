/*
 * Holds one store's subscription record: plan id and type, payment reference, date and amount,
 * promo code, status and expiry. Nothing here derives ExpiryDate from TransactionDate and
 * Duration; each value is set on its own.
 */
using System;

namespace LORREVEX
{
    public class Subscription
    {
        public int StoreId { get; set; }
        public int SubscriptionId { get; set; }
        public int PlanId { get; set; }
        public string PlanType { get; set; }
        public string TransactionReference { get; set; }
        public DateTime TransactionDate { get; set; }
        public decimal Amount { get; set; }
        public int Duration { get; set; }
        public string PromoCode { get; set; }
        public string Status { get; set; }
        public DateTime ExpiryDate { get; set; }
    }
}

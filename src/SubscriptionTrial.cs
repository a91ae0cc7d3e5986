/*
 * Holds a store's trial record, with separate trial and subscription start dates and an IsTrial
 * flag.
 */
using System;

namespace LORREVEX
{
    public class SubscriptionTrial
    {
        public int TrialSubscriptionId { get; set; }
        public int StoreId { get; set; }
        public DateTime TrialStartDate { get; set; }
        public DateTime SubscriptionStartDate { get; set; }
        public Boolean IsTrial { get; set; }
    }
}

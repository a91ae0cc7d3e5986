/*
 * Carries one quantity movement of an item for sync: item id, entry type, reference id, an integer
 * quantity and a date, plus modification fields. No sign or range is enforced on Quantity.
 */
using System;

namespace LORREVEX
{
    public class SyncItemQuantity
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        public string ItemId { get; set; }
        public string EntryType { get; set; }
        public string RefId { get; set; }
        public int Quantity { get; set; }
        public DateTime Date { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int Active { get; set; }
    }
}

/*
 * Carries one payment type for sync: name, description, date and an integer IsCash flag, alongside
 * the id, remote id, store, entry point and modification fields. Active is a string here.
 */
using System;

namespace LORREVEX
{
    public class SyncPaymentType
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public int IsCash { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Active { get; set; }
    }
}

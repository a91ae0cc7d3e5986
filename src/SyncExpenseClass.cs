/*
 * Carries one expense class for sync: a name, description and date, alongside the id, remote id,
 * store, entry point and modification fields. Active is an int.
 */
using System;

namespace LORREVEX
{
    public class SyncExpenseClass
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

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int Active { get; set; }
    }
}

using System;

namespace LORREVEX
{
    /// <summary>
    /// A sales class (transaction class) record for sync.
    /// </summary>
    public class SyncSalesClass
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

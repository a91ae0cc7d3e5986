/*
 * Carries one screen permission for a user for sync: screen code, screen name and a string switch
 * value, alongside the id, remote id, store, entry point, date and modification fields. Unlike the
 * other sync classes here, it has no Active property.
 */
using System;

namespace LORREVEX
{
    public class SyncUserPermission
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        public int UserId { get; set; }
        public string ScreenCode { get; set; }
        public string ScreenName { get; set; }
        public string ScreenSwitch { get; set; }
        public DateTime Date { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}

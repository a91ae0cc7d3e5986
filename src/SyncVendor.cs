/*
 * Carries one vendor record for sync. It has the same fields as SyncCustomer except the birth and
 * wedding dates: contact details, date, a decimal balance and an integer IsCash flag, plus
 * modification fields and a string Active.
 */
using System;

namespace LORREVEX
{
    public class SyncVendor
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties        
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public DateTime Date { get; set; }
        public decimal Balance { get; set; }
        public int IsCash { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Active { get; set; }
    }
}

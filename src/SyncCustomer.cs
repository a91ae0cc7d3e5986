/*
 * Carries one customer record for sync: identifying fields, contact details, dates, a decimal
 * balance and an integer cash flag, plus modification tracking. Id is an int while RemoteId is a
 * string. DateOfBirth and DateOfWedding are held as strings, unlike Date, and Active is a string
 * too.
 */
using System;

namespace LORREVEX
{
    public class SyncCustomer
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
        public string DateOfBirth { get; set; }
        public string DateOfWedding { get; set; }
        public decimal Balance { get; set; }
        public int IsCash { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        /// <summary>
        /// Nullable, unlike Date, so the value can be absent.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        public string Active { get; set; }
    }
}

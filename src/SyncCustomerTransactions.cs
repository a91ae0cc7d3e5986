/*
 * Carries one customer ledger entry for sync: customer id and name, reference id and type, payment
 * type id and name, amount, payment and date, plus modification tracking. Amount and Payment are
 * separate decimals, and Active is an int here, unlike the string in SyncCustomer.
 */
using System;

namespace LORREVEX
{
    public class SyncCustomerTransactions
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string RefId { get; set; }
        public string RefType { get; set; }
        public string PaymentTypeId { get; set; }
        public string PaymentTypeName { get; set; }
        public decimal Amount { get; set; }
        public decimal Payment { get; set; }
        public DateTime Date { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int Active { get; set; }
    }
}

/*
 * Carries one vendor ledger entry for sync: vendor id and name, reference id and type, payment
 * type, sales and expense class ids, amount, payment, name, description and date, plus
 * modification fields. Amount and Payment are doubles, unlike the decimals in
 * SyncCustomerTransactions.
 */
using System;

namespace LORREVEX
{
    public class SyncVendorTransactions
    {
        // search criteria
        public int Id { get; set; }
        public string RemoteId { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }

        // properties
        public string VendorId { get; set; }
        public string VendorName { get; set; }
        public string RefId { get; set; }
        public string RefType { get; set; }
        public string PaymentTypeId { get; set; }
        public string SalesClassId { get; set; }
        public string ExpenseClassId { get; set; }
        public double Amount { get; set; }
        public double Payment { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Active { get; set; }
    }
}

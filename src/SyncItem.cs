/*
 * Carries one item for sync: name, quantity, average price, purchase and sales rates, reorder
 * level, type, barcode, tax id and date, plus modification fields. ReorderLevel is a double, while
 * Quantity is an int and the rates are decimals.
 */
using System;

namespace LORREVEX
{
    public class SyncItem
    {
        // search criteria
        public int Id { get; set; }
        public int StoreId { get; set; }
        public string EntryPoint { get; set; }
        public string RemoteId { get; set; }

        // properties
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal AvgPrice { get; set; }
        public decimal PurchaseRate { get; set; }
        public decimal SalesRate { get; set; }
        public double ReorderLevel { get; set; }
        public string ItemType { get; set; }
        public string Barcode { get; set; }
        public int TaxId { get; set; }
        public DateTime Date { get; set; }
        public string Active { get; set; }

        //... sync properties        
        public int ModifiedStatus { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// A decimal amount kept together with the sync fields rather than with the item
        /// properties.
        /// </summary>
        public decimal TotalAmount { get; set; }
    }
}

/*
 * Pairs one SyncSales object with a list of SyncSalesItems.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class SyncSalesObj
    {
        public List<SyncSalesItems> SaleItemsList { get; set; }
        public SyncSales SalesObj { get; set; }
    }
}

/*
 * Wraps a list of SalesPoint objects under a lower-case data property.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class SalesPointData
    {
        public List<SalesPoint> data { get; set; }
    }
}

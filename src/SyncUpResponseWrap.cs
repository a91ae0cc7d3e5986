/*
 * Wraps a list of strings under a lower-case data property.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class SyncUpResponseWrap
    {
        public List<string> data { get; set; }
    }
}

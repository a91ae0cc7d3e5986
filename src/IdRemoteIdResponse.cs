/*
 * Wraps a list of IdRemoteId entries under a lower-case data property.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class IdRemoteIdResponse
    {
        public List<IdRemoteId> data { get; set; }
    }
}

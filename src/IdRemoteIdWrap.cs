/*
 * Carries a list of IdRemoteId entries in its IdRemoteIdList property.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class IdRemoteIdWrap
    {
        public List<IdRemoteId> IdRemoteIdList { get; set; }
    }
}

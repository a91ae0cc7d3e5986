/*
 * Holds a store id, a local Id, a RemoteId and a Type string.
 */
using System;

namespace LORREVEX
{
    public class IdRemoteId
    {
        public int StoreId { get; set; }
        public int Id { get; set; }
        public int RemoteId { get; set; }
        public string Type { get; set; }
    }
}

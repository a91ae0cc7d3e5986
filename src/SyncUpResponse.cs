/*
 * Holds an Id, a Name and an integer RemoteId.
 */
namespace LORREVEX
{
    public class SyncUpResponse
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int RemoteId { get; set; }
    }
}

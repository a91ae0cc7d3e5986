namespace LORREVEX
{
    public class SyncFromServerData
    {
        /// <summary>
        /// The whole data sync payload, held under the JSON "data" key.
        /// </summary>
        public SyncObj data { get; set; }
    }
}

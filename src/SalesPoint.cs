using System;

namespace LORREVEX
{
    /// <summary>
    /// One sales point of a store, a row of the SalesPoint table and of the server's list. Status
    /// "MASTER" marks the master sales point; ActiveStatus 1 means this device holds it.
    /// </summary>
    public class SalesPoint
    {
        public int Id { get; set; }
        public int StoreId { get; set; }
        public string SalesPointCode { get; set; }
        public string Name { get; set; }
        public string DeviceId { get; set; }
        public string Status { get; set; }
        public DateTime LastSyncDateToServer { get; set; }
        /// <summary>
        /// The download asks for what changed after this date.
        /// </summary>
        public DateTime LastSyncDateFromServer { get; set; }
        public int ActiveStatus { get; set; }
    }
}

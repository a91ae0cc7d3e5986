namespace LORREVEX
{
    /// <summary>
    /// The server's word on the device that asked for a download; "SALES-POINT-INACTIVE" when its
    /// sales point is no longer active for it.
    /// </summary>
    public class SyncDevice
    {
        public string StatusMessage { get; set; }
    }
}

/*
 * Groups a Company, an admin SyncUser and a device id string.
 */
namespace LORREVEX
{
    public class RecoveryVM
    {
        public Company CompanyDetails { get; set; }
        public SyncUser AdminUser { get; set; }
        public string DeviceId { get; set; }

    }
}

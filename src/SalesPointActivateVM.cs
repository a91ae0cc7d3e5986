/*
 * Carries a store id, a sales point id and a device id.
 */
namespace LORREVEX
{
    public class SalesPointActivateVM
    {
        public int StoreId { get; set; }
        public int SalesPointId { get; set; }
        public string DeviceId { get; set; }
    }
}

/*
 * Wraps one RecoveryVM under a lower-case data property.
 */
namespace LORREVEX
{
    public class RecorveryData
    {
        public RecoveryVM data { get; set; }
    }
}

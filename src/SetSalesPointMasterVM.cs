/*
 * Holds an integer Result together with a Name string.
 */
namespace LORREVEX
{
    public class SetSalesPointMasterVM
    {
        public int Result { get; set; }
        public string Name { get; set; }
    }
}

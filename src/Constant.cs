/*
 * Declares one compile-time string constant, messageInfo, readable anywhere without creating an
 * instance.
 */
namespace LORREVEX
{
    public static class Constant
    {
        public const string messageInfo = "LORREVEX";
    }
}

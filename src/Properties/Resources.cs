/*
 * Serves each image the designers ask for as a new, empty 16×16 bitmap.
 */
using System.Drawing;

namespace LORREVEX.Properties
{
    /// <summary>
    /// The images the designers name. The art is missing, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each getter calls this on every read, so no bitmap is cached or shared. Two reads of the
        /// same property return two separate objects.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// All fifteen properties return the same blank image, so no name differs from another in
        /// what it draws.
        /// </summary>
        internal static Bitmap back1 { get { return Blank(); } }
        internal static Bitmap credit_card { get { return Blank(); } }
        internal static Bitmap dashboard1 { get { return Blank(); } }
        internal static Bitmap expenses { get { return Blank(); } }
        internal static Bitmap Header { get { return Blank(); } }
        internal static Bitmap item { get { return Blank(); } }
        internal static Bitmap laptop { get { return Blank(); } }
        internal static Bitmap logo { get { return Blank(); } }
        internal static Bitmap menu { get { return Blank(); } }
        internal static Bitmap scheme { get { return Blank(); } }
        internal static Bitmap setting { get { return Blank(); } }
        internal static Bitmap shop { get { return Blank(); } }
        internal static Bitmap shopping_cart { get { return Blank(); } }
        internal static Bitmap sync1 { get { return Blank(); } }
        internal static Bitmap user { get { return Blank(); } }
    }
}

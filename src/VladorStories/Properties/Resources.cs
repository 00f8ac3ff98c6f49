/*
 * Exposes four images read from embedded resources named relative to the Resources type; every
 * property access builds a new Bitmap, so callers never share one.
 */
using System.Drawing;
namespace VladorStories.Properties
{
    internal static class Resources
    {
        internal static Bitmap PIE { get { return new Bitmap(typeof(Resources), "PIE.png"); } }
        internal static Bitmap corntrooper { get { return new Bitmap(typeof(Resources), "corntrooper.png"); } }
        internal static Bitmap dwook { get { return new Bitmap(typeof(Resources), "dwook.png"); } }
        internal static Bitmap dwook_dead { get { return new Bitmap(typeof(Resources), "dwook_dead.png"); } }
    }
}

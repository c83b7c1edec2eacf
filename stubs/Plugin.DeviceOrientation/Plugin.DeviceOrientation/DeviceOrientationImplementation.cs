// Stand-in for Plugin.DeviceOrientation's Plugin.DeviceOrientation.DeviceOrientationImplementation (not served here).
using Android.Content.Res;

namespace Plugin.DeviceOrientation
{
    public class DeviceOrientationImplementation
    {
        /// <summary>
        /// The head forwards each orientation change; nothing in the shared code listens for them.
        /// </summary>
        public static void NotifyOrientationChange(Orientation orientation)
        {
        }
    }
}

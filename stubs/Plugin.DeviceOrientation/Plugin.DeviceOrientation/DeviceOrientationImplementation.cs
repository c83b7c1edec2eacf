// Stand-in for Plugin.DeviceOrientation's Plugin.DeviceOrientation.DeviceOrientationImplementation (not served here).
using System;
using Android.Content.Res;

namespace Plugin.DeviceOrientation
{
    public class DeviceOrientationImplementation
    {
        public static void NotifyOrientationChange(Orientation orientation) => OrientationChanged?.Invoke(null, orientation);

        internal static event EventHandler<Orientation> OrientationChanged;
    }
}

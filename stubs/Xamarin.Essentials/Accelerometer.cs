// Stand-in for Xamarin.Essentials Accelerometer (package not used off the phone): this machine has no motion
// sensor, so the host's `shake` command stands for the user shaking the phone.
using System;

namespace Xamarin.Essentials
{
    public static class Accelerometer
    {
        public static event EventHandler ShakeDetected;

        public static bool IsMonitoring { get; private set; }

        public static void Start(SensorSpeed sensorSpeed) => IsMonitoring = true;

        public static void Stop() => IsMonitoring = false;

        /// <summary>The user shakes the phone: reported only while the sensor is read, as on the phone; false when it is not.</summary>
        internal static bool Shake()
        {
            if (!IsMonitoring)
                return false;

            ShakeDetected?.Invoke(null, EventArgs.Empty);
            return true;
        }
    }
}

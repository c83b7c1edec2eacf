// Stand-in for Xamarin.Essentials Accelerometer (package not used off the phone): this machine has no motion sensor, so no shake is ever detected.
using System;

namespace Xamarin.Essentials
{
    public static class Accelerometer
    {
#pragma warning disable CS0067 // never raised: there is no sensor
        public static event EventHandler ShakeDetected;
#pragma warning restore CS0067

        public static bool IsMonitoring { get; private set; }

        public static void Start(SensorSpeed sensorSpeed) => IsMonitoring = true;

        public static void Stop() => IsMonitoring = false;
    }
}

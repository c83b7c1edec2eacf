/*
 * Reports the device's screen width, screen height and scale factor, and the platform the app runs
 * on as a Xamarin.Essentials DevicePlatform.
 */
using Xamarin.Essentials;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformDeviceConfigurationService
    {
        double DisplayScreenWidth { get; }
        double DisplayScreenHeight { get; }
        double DisplayScaleFactor { get; }
        DevicePlatform Platform { get; }
    }
}

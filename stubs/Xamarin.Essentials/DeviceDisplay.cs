// Stand-in for Xamarin.Essentials DeviceDisplay (package not used off the phone): the headless host has no screen, so the phone screen it stands for is fixed here.
namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        /// <summary>
        /// A 1080 x 1920 pixel phone screen at density 3, that is 360 x 640 device-independent units.
        /// </summary>
        public static DisplayInfo MainDisplayInfo { get; } = new DisplayInfo(1080, 1920, 3);
    }
}

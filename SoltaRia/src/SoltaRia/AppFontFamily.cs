/*
 * Gives each custom font a family string that is chosen by platform once, when the class
 * initializes. On iOS the string is the bare font name. On every other platform it is the font
 * file name, then a '#', then the font name. The value does not change afterwards, so the platform
 * check runs only once per field.
 */
using Xamarin.Essentials;

namespace SoltaRia
{
    public static class AppFontFamily
    {
        public static readonly string OBMENOWideMedium = DeviceInfo.Platform == DevicePlatform.iOS ? "OBMENOWide-Medium" : "OBMENOWide-Medium.otf#OBMENOWide-Medium";
        /// <summary>
        /// For example, on Android this yields "OBMENOCompact-Bold.otf#OBMENOCompact-Bold": the
        /// part before '#' is the file and the part after it is the font.
        /// </summary>
        public static readonly string OBMENOSansBold = DeviceInfo.Platform == DevicePlatform.iOS ? "OBMENOCompact-Bold" : "OBMENOCompact-Bold.otf#OBMENOCompact-Bold";
        public static readonly string OBMENOSansMedium = DeviceInfo.Platform == DevicePlatform.iOS ? "OBMENOCompact-Medium" : "OBMENOCompact-Medium.otf#OBMENOCompact-Medium";
        public static readonly string OBMENOSansRegular = DeviceInfo.Platform == DevicePlatform.iOS ? "OBMENOCompact-Regular" : "OBMENOCompact-Regular.otf#OBMENOCompact-Regular";
        public static readonly string OBMENOTextRegular = DeviceInfo.Platform == DevicePlatform.iOS ? "OBMENOText-Regular" : "OBMENOText-Regular.otf#OBMENOText-Regular";
        public static readonly string OBMENOSansSemibold = DeviceInfo.Platform == DevicePlatform.iOS ? "OBMENOCompact-Semibold" : "OBMENOCompact-Semibold.otf#OBMENOCompact-Semibold";
        public static readonly string SeldaTroBold = DeviceInfo.Platform == DevicePlatform.iOS ? "SeldaTro-Bold" : "SeldaTro-Bold.otf#SeldaTro-Bold";
        public static readonly string SeldaTroMedium = DeviceInfo.Platform == DevicePlatform.iOS ? "SeldaTro-Medium" : "SeldaTro-Medium.otf#SeldaTro-Medium";
        public static readonly string SeldaTroRegular = DeviceInfo.Platform == DevicePlatform.iOS ? "SeldaTro-Regular" : "SeldaTro-Regular.otf#SeldaTro-Regular";
    }
}

// Stand-in for the phone's outside apps (mail, dialer, maps, browser, share sheet, settings): requests to them are logged through Trace.
using System.Diagnostics;

namespace Xamarin.Essentials
{
    internal static class DeviceLog
    {
        public const string Category = "Xamarin.Essentials";

        public static void Write(string message) => Trace.WriteLine(message, Category);
    }
}

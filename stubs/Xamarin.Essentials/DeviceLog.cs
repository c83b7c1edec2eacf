// Stand-in for the phone's outside apps (mail, dialer, maps, browser, share sheet, clipboard): requests to them are
// logged through Trace and handed to the host, which shows each as a line on the screen.
using System;
using System.Diagnostics;

namespace Xamarin.Essentials
{
    internal static class DeviceLog
    {
        public const string Category = "Xamarin.Essentials";

        /// <summary>Set by the host: shows a request to another app (the app's name, what was asked).</summary>
        public static Action<string, string> Requested { get; set; }

        public static void Write(string message) => Trace.WriteLine(message, Category);

        /// <summary>Logs the request and hands it to the host.</summary>
        public static void Request(string app, string what, string message)
        {
            Write(message);
            Requested?.Invoke(app, what);
        }
    }
}

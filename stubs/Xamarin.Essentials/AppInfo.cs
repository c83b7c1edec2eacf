// Stand-in for Xamarin.Essentials AppInfo (package not used off the phone).
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        #region -- Public properties --

        /// <summary>
        /// The version of the program that runs the app (its entry assembly), as major.minor.build.
        /// </summary>
        public static string PackageName
            => Assembly.GetEntryAssembly()?.GetName().Name ?? "SoltaRia";

        public static string VersionString
            => Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3) ?? "0.0.0";

        #endregion

        #region -- Public methods --

        /// <summary>
        /// There is no system settings page here: the request is logged and shown.
        /// </summary>
        public static void ShowSettingsUI() => DeviceLog.Request("settings", "the app's settings", "AppInfo.ShowSettingsUI");

        #endregion
    }
}

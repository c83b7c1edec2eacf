// Stand-in for Xamarin.Essentials DeviceInfo (package not used off the phone): the app runs its phone (Android) code paths on this machine.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        #region -- Public properties --

        /// <summary>
        /// Android, as Device.RuntimePlatform in the host, so both take the phone's branches.
        /// </summary>
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static DeviceType DeviceType => DeviceType.Physical;

        /// <summary>
        /// The machine's vendor and product from DMI when the system exposes them.
        /// </summary>
        public static string Manufacturer => ReadDmi("sys_vendor");

        public static string Model => ReadDmi("product_name");

        public static string Name => Environment.MachineName;

        public static Version Version => Environment.OSVersion.Version;

        public static string VersionString => Environment.OSVersion.Version.ToString();

        #endregion

        #region -- Private helpers --

        private static string ReadDmi(string name)
        {
            try
            {
                var path = Path.Combine("/sys/class/dmi/id", name);
                if (File.Exists(path))
                {
                    var value = File.ReadAllText(path).Trim();
                    if (value.Length > 0)
                    {
                        return value;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            return "unknown";
        }

        #endregion
    }
}

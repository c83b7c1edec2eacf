// Stand-in for Xamarin.Essentials VersionTracking (package not used off the phone): the versions seen are kept in Preferences.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        #region -- Fields --

        private const string SHARED_NAME = "versiontracking";
        private const string VERSIONS_KEY = "versions";

        private static readonly object _lock = new object();
        private static bool _isTracked;
        private static bool _isFirstLaunchEver;

        #endregion

        #region -- Public properties --

        /// <summary>
        /// True for the whole first run: no version had been recorded before this process tracked.
        /// </summary>
        public static bool IsFirstLaunchEver
        {
            get
            {
                Track();
                return _isFirstLaunchEver;
            }
        }

        public static string CurrentVersion => AppInfo.VersionString;

        #endregion

        #region -- Public methods --

        public static void Track()
        {
            lock (_lock)
            {
                if (_isTracked)
                {
                    return;
                }

                var versions = JsonConvert.DeserializeObject<List<string>>(Preferences.Get(VERSIONS_KEY, "[]", SHARED_NAME)) ?? new List<string>();
                _isFirstLaunchEver = versions.Count == 0;
                if (!versions.Contains(CurrentVersion))
                {
                    versions.Add(CurrentVersion);
                    Preferences.Set(VERSIONS_KEY, JsonConvert.SerializeObject(versions), SHARED_NAME);
                }

                _isTracked = true;
            }
        }

        #endregion
    }
}

// Stand-in for the Xam.Plugin.LatestVersion package (not served here): there is no app store to ask on this machine.
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Plugin.LatestVersion
{
    public class LatestVersionImplementation
    {
        #region -- Public properties --

        /// <summary>
        /// The store country to look the app up in.
        /// </summary>
        public string CountryCode { get; set; }

        #endregion

        #region -- Public methods --

        /// <summary>
        /// The latest version is known only to the app store, which cannot be reached from here, so
        /// this fails rather than guess.
        /// </summary>
        public Task<bool> IsUsingLatestVersion()
            => Task.FromException<bool>(new InvalidOperationException(
                $"The app store (country '{CountryCode}') cannot be reached from this device, so the latest version is unknown."));

        /// <summary>
        /// There is no store app here: the request is logged.
        /// </summary>
        public Task OpenAppInStore()
        {
            Trace.WriteLine($"OpenAppInStore country={CountryCode}", "Plugin.LatestVersion");
            return Task.CompletedTask;
        }

        #endregion
    }
}

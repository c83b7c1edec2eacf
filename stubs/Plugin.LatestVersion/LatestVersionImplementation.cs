// Stand-in for the Xam.Plugin.LatestVersion package (not served here): there is no app store to ask on this machine.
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
        /// The app store cannot be reached from here, so no newer version is known: the installed one counts as the latest.
        /// </summary>
        public Task<bool> IsUsingLatestVersion()
        {
            Trace.WriteLine($"IsUsingLatestVersion country={CountryCode}: the store cannot be reached", "Plugin.LatestVersion");
            return Task.FromResult(true);
        }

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

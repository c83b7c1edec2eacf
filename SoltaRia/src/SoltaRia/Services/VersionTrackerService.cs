/*
 * Checks whether the installed app is the latest store release and opens the store page through
 * the CrossLatestVersion plugin. When the configured API is the staging URL, the check always
 * reports the app as up to date.
 */
using TalvoNex.Extensions;
using SoltaRia.Services.Interfaces;
using System.Threading.Tasks;

namespace SoltaRia.Services
{
    public class VersionTrackerService : IVersionTrackerService
    {
        public VersionTrackerService()
        {
            // Sets the plugin's store country code to "ru" for version lookups.
            Plugin.LatestVersion.CrossLatestVersion.Current.CountryCode = "ru";
        }

        public Task<bool> IsUsingLatestVersionAsync()
        {
            // The staging URL is matched by comparing the configured API string with the enum
            // value's description.
            if (Config.GetApi() == Config.BaseUrl.Staging.GetEnumDescription())
                return Task.FromResult(true);

            return Plugin.LatestVersion.CrossLatestVersion.Current.IsUsingLatestVersion();
        }

        public Task OpenAppInStoreAsync() => Plugin.LatestVersion.CrossLatestVersion.Current.OpenAppInStore();
    }
}

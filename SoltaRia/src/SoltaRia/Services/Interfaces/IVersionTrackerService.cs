/*
 * Checks whether the installed app is the latest version, and opens its store page.
 */
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    public interface IVersionTrackerService
    {
        Task<bool> IsUsingLatestVersionAsync();

        Task OpenAppInStoreAsync();
    }
}

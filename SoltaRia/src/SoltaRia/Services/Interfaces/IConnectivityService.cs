/*
 * Exposes the current Xamarin.Essentials NetworkAccess level.
 */
using Xamarin.Essentials;

namespace SoltaRia.Services.Interfaces
{
    public interface IConnectivityService
    {
        NetworkAccess NetworkAccess { get; }
    }
}

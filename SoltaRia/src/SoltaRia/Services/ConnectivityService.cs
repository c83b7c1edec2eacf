/*
 * Exposes Xamarin.Essentials network access behind an interface; the value is read fresh on each
 * get.
 */
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class ConnectivityService : IConnectivityService
    {
        public NetworkAccess NetworkAccess
        {
            get
            {
                return Connectivity.NetworkAccess;
            }
        }
    }
}

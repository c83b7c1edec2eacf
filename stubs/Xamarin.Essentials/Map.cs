// Stand-in for Xamarin.Essentials Map (package not used off the phone): there is no maps app here, so the request is logged.
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Map
    {
        public static Task OpenAsync(Location location, MapLaunchOptions options)
        {
            if (location == null)
            {
                throw new ArgumentNullException(nameof(location));
            }

            DeviceLog.Write(string.Format(CultureInfo.InvariantCulture, "Map.OpenAsync {0},{1} name={2}", location.Latitude, location.Longitude, options?.Name));
            return Task.CompletedTask;
        }
    }
}

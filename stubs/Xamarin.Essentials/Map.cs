// Stand-in for Xamarin.Essentials Map (package not used off the phone): there is no maps app here, so the request is logged and shown.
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

            var where = string.Format(CultureInfo.InvariantCulture, "{0},{1}", location.Latitude, location.Longitude);
            DeviceLog.Request("maps", string.IsNullOrEmpty(options?.Name) ? where : $"{where} \"{options.Name}\"", $"Map.OpenAsync {where} name={options?.Name}");
            return Task.CompletedTask;
        }
    }
}

// Stand-in for Xamarin.Essentials Geocoding (package not used off the phone): this machine has no geocoder, so the
// places it finds are read from geocoding.json in the app's data folder ({ "address": { "latitude": …, "longitude": … } }).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Xamarin.Essentials
{
    public static class Geocoding
    {
        public static Task<IEnumerable<Location>> GetLocationsAsync(string address)
        {
            var file = Path.Combine(FileSystem.AppDataDirectory, "geocoding.json");
            if (!File.Exists(file))
            {
                throw new NotSupportedException("No geocoding service on this device.");
            }

            var places = JObject.Parse(File.ReadAllText(file)).Properties()
                .Where(place => string.Equals(place.Name, address?.Trim(), StringComparison.OrdinalIgnoreCase))
                .Select(place => new Location((double)place.Value["latitude"], (double)place.Value["longitude"]))
                .ToList();
            DeviceLog.Write($"geocoding \"{address}\": {places.Count} found");
            return Task.FromResult<IEnumerable<Location>>(places);
        }
    }
}

// Stand-in for Xamarin.Essentials Geocoding (package not used off the phone): this machine has no geocoder, so the
// phone's geocoder knows the places listed in geocoding.json in the app's data folder.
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
        /// <summary>
        /// The place whose address (any case) is a key of DATA_DIR/geocoding.json, <c>{ "address": [ latitude, longitude ] }</c>;
        /// none for an address it does not list. No file: no geocoding service on the device.
        /// </summary>
        public static Task<IEnumerable<Location>> GetLocationsAsync(string address)
        {
            var path = Path.Combine(FileSystem.AppDataDirectory, "geocoding.json");
            if (!File.Exists(path))
                throw new NotSupportedException("No geocoding service on this device.");

            var place = JObject.Parse(File.ReadAllText(path)).Properties()
                .FirstOrDefault(p => string.Equals(p.Name.Trim(), address?.Trim(), StringComparison.OrdinalIgnoreCase));
            var locations = place?.Value is JArray point && point.Count == 2
                ? new[] { new Location((double)point[0], (double)point[1]) }
                : new Location[0];
            return Task.FromResult<IEnumerable<Location>>(locations);
        }
    }
}

// Stand-in for Xamarin.Essentials Geocoding (package not used off the phone): this machine has no geocoder.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geocoding
    {
        public static Task<IEnumerable<Location>> GetLocationsAsync(string address)
            => throw new NotSupportedException("No geocoding service on this device.");
    }
}

using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials geocoding, resolving an address string to a sequence of locations.
    /// </summary>
    public interface IXamarinEssentialsGeocodingWrapper
    {
        Task<IEnumerable<Location>> GetLocationsAsync(string address);
    }
}

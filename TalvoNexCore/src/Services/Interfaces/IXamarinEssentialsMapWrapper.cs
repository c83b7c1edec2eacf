using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials map launch for a location; launch options are optional.
    /// </summary>
    public interface IXamarinEssentialsMapWrapper
    {
        Task OpenAsync(Location location, MapLaunchOptions? options = null);
    }
}

using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials browser launch, opening a URI string with launch options.
    /// </summary>
    public interface IXamarinEssentialsBrowserWrapper
    {
        Task OpenAsync(string uri, BrowserLaunchOptions options);
    }
}

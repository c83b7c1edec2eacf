// Host stand-in for the phone's web view cookie manager.
using System.Threading.Tasks;
using SoltaRia.DependencyServices.Base;
using TalvoNex.Core.Services.Interfaces;

namespace Host.Platform
{
    /// <summary>Clearing empties the cookie store of the host's web view (WebViewDriver).</summary>
    public class PlatformCookiesService : BasePlatformCookiesService
    {
        public PlatformCookiesService(ISecureStorageService secureStorageService) : base(secureStorageService)
        {
        }

        public override Task ClearAllCookiesAsync()
        {
            WebViewDriver.ClearCookies();
            return Task.CompletedTask;
        }
    }
}

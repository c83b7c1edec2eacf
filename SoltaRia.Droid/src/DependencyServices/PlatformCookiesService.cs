using System.Threading.Tasks;
using Android.Webkit;
using SoltaRia.DependencyServices.Base;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// The web views' cookies: cleared from the phone's cookie store; the stored copy is the base's.
    /// </summary>
    public class PlatformCookiesService : BasePlatformCookiesService
    {
        public PlatformCookiesService(ISecureStorageService secureStorageService) : base(secureStorageService)
        {
        }

        public override Task ClearAllCookiesAsync()
        {
            var cookieManager = CookieManager.Instance;
            cookieManager.RemoveAllCookies(null);
            cookieManager.Flush();
            return Task.CompletedTask;
        }
    }
}

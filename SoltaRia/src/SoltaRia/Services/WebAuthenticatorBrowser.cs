/*
 * Serves as the OIDC client's browser: it clears the platform cookies, then shows the in-app web
 * authentication page as an alert and returns the string that page produces.
 */
using IdentityModel.OidcClient.Browser;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaRia.Services
{
    public class WebAuthenticatorBrowser : IBrowser
    {
        private readonly INavigationService _navigationService;
        private readonly IPlatformCookiesService _platformCookiesService;

        public WebAuthenticatorBrowser(INavigationService navigationService, IPlatformCookiesService platformCookiesService)
        {
            _navigationService = navigationService;
            _platformCookiesService = platformCookiesService;
        }

        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = new CancellationToken())
        {
            // Cookies are cleared first so the page starts without any earlier session cookies.
            await _platformCookiesService.ClearAllCookiesAsync();

            return new BrowserResult
            {
                ResultType = BrowserResultType.Success,
                Response = await _navigationService.AlertAsync<string>(PageType.WebAuthenticationPage,new Definitions.ViewModelLinking.WebAuthenticationVmLink(options.StartUrl, "talvonex://callback"), true, true)
            };
        }
    }
}

/*
 * Handles HTTP links on two fixed hosts that carry an open_url query parameter by passing that
 * parameter's value to the link handler service to open. CanExecute checks the host and that the
 * parameter is present. ExecuteAsync repeats that check, decodes the value and requires it to be
 * an absolute URI, returning a validation error if either check fails.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using SoltaRia.Containers;
using Xamarin.Forms.Internals;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class OpenExternalLinkStrategy : BaseAppLinkStrategy
    {
        private const string QUERY_PARAM = "open_url";

        private ILinkHandlerService _linkHandlerService;
        public OpenExternalLinkStrategy(ILinkHandlerService linkHandlerService) =>
            _linkHandlerService = linkHandlerService;
        
        /// <summary>
        /// With this constructor the service stays null until ExecuteAsync resolves it from the
        /// container on first use.
        /// </summary>
        public OpenExternalLinkStrategy() {}
        
        public override bool CanExecute(Uri uri, out Match match)
        {
            // No regex is involved here, so callers always get a null match.
            match = null;
            
            return uri.IsHttp() && 
                    (uri.Host == "portal.example" || uri.Host == "links.example") &&
                    System.Web.HttpUtility.ParseQueryString(uri.Query).Get(QUERY_PARAM) != null;
        }
        
        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (!CanExecute(uri, out _))
            {
                return CheckVersion();
            }

            string link = WebUtility.UrlDecode(System.Web.HttpUtility.ParseQueryString(uri.Query).Get(QUERY_PARAM));

            // A relative or malformed target gives a validation error and is not opened.
            if (!Uri.TryCreate(link, UriKind.Absolute, out _))
            {
                return CheckVersion();
            }
            
            _linkHandlerService ??= IocInitializer.Resolve<ILinkHandlerService>();
            
            await _linkHandlerService.OpenUriAsync(link, CancellationToken.None);
            
            return Success();
        }
    }
}

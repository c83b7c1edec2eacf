/*
 * Shows a story's HTML in a web view when a link to the fixed intranet host carries an
 * open_story_html query value, used as the story id. The HTML is fetched through the stories logic
 * and wrapped in an HtmlWebViewSource for the pushed WebViewPage.
 */
using TalvoNex.Extensions;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class OpenStoryHtmlLinkStrategy : BaseAppLinkStrategy
    {
        private const string QUERY_PARAM = "open_story_html";
        
        private readonly IStoriesLogic _storiesLogic;
        private readonly INavigationService _navigationService;

        public OpenStoryHtmlLinkStrategy(
            IStoriesLogic storiesLogic, 
            INavigationService navigationService)
        {
            _storiesLogic = storiesLogic;
            _navigationService = navigationService;
        }

        public override bool CanExecute(Uri uri, out Match match)
        {
            match = null;
            // Only the host and the presence of the key are checked; the match output stays null.
            return uri.IsHttp() && uri.Host == "intranet.example" && HttpUtility.ParseQueryString(uri.Query).Get(QUERY_PARAM) != null;
        }

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (!CanExecute(uri, out _))
                return CheckVersion();

            var id = HttpUtility.ParseQueryString(uri.Query).Get(QUERY_PARAM);
            var html = await _storiesLogic.GetStoryHtmlAsync(id, CancellationToken.None);
            // A null or empty response is treated like an unhandled link: the CheckVersion result
            // is returned without navigating.
            if (html.IsNullOrEmpty())
                return CheckVersion();

            await _navigationService.NavigateAsync(
                PageType.WebViewPage,
                new WebViewVMLink(new HtmlWebViewSource { Html = html }, false),
                true,
                true);

            return Success();
        }
    }
}

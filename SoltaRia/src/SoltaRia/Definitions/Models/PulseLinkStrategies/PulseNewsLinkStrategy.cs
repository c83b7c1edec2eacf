/*
 * Opens a news article from an intranet news link: when the link fits Pattern, the url without its
 * query is used to load the article through a retry policy wrapped around a cache policy, and the
 * details page opens as root. Links that do not fit, or that load no article, return
 * CheckVersion() instead of Success().
 */
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models.AppLinkStrategy;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News;
using Polly;
using Polly.Registry;
using System;
using System.Threading.Tasks;
using AsyncPolicy = Polly.Policy;

namespace SoltaRia.Definitions.Models.PulseLinkStrategies
{
    public class PulseNewsLinkStrategy : BaseAppLinkStrategy
    {
        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly INavigationService _navigationService;
        private readonly IReadOnlyPolicyRegistry<string> _policies;

        public PulseNewsLinkStrategy(
            IPulseNewsLogic pulseNewsLogic,
            INavigationService navigationService,
            IReadOnlyPolicyRegistry<string> policies)
        {
            _pulseNewsLogic = pulseNewsLogic;
            _navigationService = navigationService;
            _policies = policies;
        }

        public override string Pattern => @"^(http|https):\/\/intranet.example\/.*Pages\/News.*$";

        public override async Task<AppLinkStrategyExecutionResult> ExecuteAsync(Uri uri)
        {
            if (!CanExecute(uri, out _))
            {
                return CheckVersion();
            }

            // GetLeftPart(UriPartial.Path) keeps scheme, host and path and drops query and
            // fragment, so ".../Pages/News/item.aspx?src=push" becomes ".../Pages/News/item.aspx"
            // and links differing only in query request the same url.
            var url = uri.GetLeftPart(UriPartial.Path);
            var newsResult = await AsyncPolicy.WrapAsync(
                _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                _policies.Get<IAsyncPolicy>("Cache10Min"))
                .ExecuteAsync(
                (_, token) => _pulseNewsLogic.GetNewsDetailsByUrlAsync(url, token),
                PolicyContextBuilder.GetNewsDetailsByUrlContext(url), System.Threading.CancellationToken.None);
            if (newsResult == null)
            {
                return CheckVersion();
            }

            await _navigationService.NavigateAsync(
                PageType.NewsDetailsPage,
                new NewsItemViewModel(newsResult), isRoot: true);
            return Success();
        }
    }
}

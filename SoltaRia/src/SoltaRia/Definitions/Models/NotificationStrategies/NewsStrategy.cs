/*
 * Handles a tapped news push: it reads the article url from the payload, loads the article details
 * through a retry policy wrapped around a cache policy, and opens the details page for it as root.
 * A missing url throws KeyNotFoundException instead of falling back, and a null result ends
 * quietly with no navigation, as this strategy has no fail action.
 */
using DataModel.Enums.Push;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News;
using Polly;
using Polly.Registry;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using DataModel.Push;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class NewsStrategy : IPushNotificationStrategy
    {
        private const string URL = "url";

        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly INavigationService _navigationService;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        public NewsStrategy(
            IPulseNewsLogic pulseNewsLogic,
            INavigationService navigationService,
            IReadOnlyPolicyRegistry<string> policyRegistries)
        {
            _pulseNewsLogic = pulseNewsLogic;
            _navigationService = navigationService;
            _policyRegistries = policyRegistries;
        }

        public PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenNewsDetails;
        public Func<object, Task> OnPushFailAction => null;

        public object GetPushFailParameter(PushNotificationData data) => null;

        public async Task ExecuteAsync(PushNotificationData data)
        {
            if (TryGetEntityId(data, out var url) == false)
            {
                throw new KeyNotFoundException($"News url not found");
            }

            // Policy.WrapAsync puts the first policy outermost, so each attempt of the
            // "WaitAndRetry3TimesExp" policy passes through "Cache10Min" before the service is
            // called; the context is built from the url and the call cannot be cancelled.
            var newsResult = await Policy.WrapAsync(
                    _policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                    _policyRegistries.Get<IAsyncPolicy>("Cache10Min"))
                .ExecuteAsync(
                    (context, token) => _pulseNewsLogic.GetNewsDetailsByUrlAsync(url, token),
                    PolicyContextBuilder.GetNewsDetailsByUrlContext(url), CancellationToken.None);

            if (newsResult == null)
            {
                return;
            }

            await _navigationService.NavigateAsync(
                PageType.NewsDetailsPage,
                new NewsItemViewModel(newsResult),
              isRoot: true);
        }

        private static bool TryGetEntityId(PushNotificationData data, out string url)
        {
            // Only the presence of the "url" key is checked; an empty value still counts as found.
            return data.Data.TryGetValue(URL, out url);
        }
    }
}

/*
 * Handles a tapped health insurance push by opening the health insurance page as root, ignoring
 * the payload entirely.
 */
using DataModel.Enums.Push;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using System;
using System.Threading.Tasks;
using DataModel.Push;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class HealthInsuranceStrategy : IPushNotificationStrategy
    {
        private readonly INavigationService _navigationService;

        public HealthInsuranceStrategy(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenHealthInsurance;
        /// <summary>
        /// No fallback action or fail parameter is supplied; ExecuteAsync performs no lookup and
        /// reads no payload data.
        /// </summary>
        public Func<object, Task> OnPushFailAction => null;

        public object GetPushFailParameter(PushNotificationData data) => null;

        public Task ExecuteAsync(PushNotificationData data)
        {
            // The returned task is the navigation itself, so navigation errors reach the caller
            // unchanged.
            return _navigationService.NavigateAsync(PageType.HealthInsurance, isRoot: true);
        }
    }
}

/*
 * Handles a tapped help desk chat bot push by opening the chat bot page as root, without reading
 * the payload.
 */
using DataModel.Enums.Push;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using System;
using System.Threading.Tasks;
using DataModel.Push;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class OpenHdChatBotStrategy : IPushNotificationStrategy
    {
        private readonly INavigationService _navigationService;

        public OpenHdChatBotStrategy(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenHdChatBot;
        /// <summary>
        /// No fallback action or fail parameter is supplied; the returned task is the navigation
        /// itself, so its errors reach the caller.
        /// </summary>
        public Func<object, Task> OnPushFailAction => null;

        public object GetPushFailParameter(PushNotificationData data) => null;

        public Task ExecuteAsync(PushNotificationData data)
        {
            return _navigationService.NavigateAsync(PageType.HelpDeskChatBotPage, isRoot: true);
        }
    }
}

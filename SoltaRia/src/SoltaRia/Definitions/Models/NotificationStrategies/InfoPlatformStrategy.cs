/*
 * Plugs a single tap action into the inherited push-notification strategy: tapping a notification
 * it handles opens info-platform notification details, and everything else is inherited.
 */
using DataModel.Enums.Push;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.Definitions.Models.NotificationStrategies
{
    public class InfoPlatformStrategy : PushNotificationStrategy
    {
        /// <summary>
        /// Adds no dependencies of its own and passes all four services unchanged to the base
        /// constructor.
        /// </summary>
        public InfoPlatformStrategy(
            IPageBuilder pageBuilder,
            IPushNotificationsLogDataProvider pushNotificationsLogDataProvider,
            INavigationService navigationService,
            IDebuggerService debuggerService)
            : base(pageBuilder, pushNotificationsLogDataProvider, navigationService, debuggerService) { }

        public override PushNotificationTapActionType TapAction => PushNotificationTapActionType.OpenInfoPlatformNotificationDetails;
    }
}

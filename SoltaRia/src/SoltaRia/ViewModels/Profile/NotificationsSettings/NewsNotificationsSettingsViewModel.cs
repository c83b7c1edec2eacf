/*
 * Drives a settings page with a single switch for news push notifications. Prepare takes the
 * switch's starting state and a success callback from the navigation link. Tapping the switch
 * subscribes or unsubscribes the news topic on the push channel, depending on the switch's current
 * state. The switch is flipped only after the request reports success, and the callback then
 * receives the new state so the caller can keep its own copy in step.
 */
using System;
using DataModel.Enums.Notifications;
using DataModel.Requests.Notifications;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile.NotificationsSettings
{
    public class NewsNotificationsSettingsViewModel : PageVM
    {
        private readonly INotificationLogic _notificationLogic;

        public ProfileSettingsSwitchViewModel NewsPushSwitchVm { get; }

        /// <summary>
        /// Set only by Prepare from the link; it stays null, and nobody is notified, when the page
        /// was opened with another parameter.
        /// </summary>
        private Action<bool> _onSuccessChange;

        public NewsNotificationsSettingsViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            INotificationLogic notificationLogic) : base(navigationService, dialogService, debuggerService,
            analyticsService)
        {
            State = PageStateType.Default;
            _notificationLogic = notificationLogic;

            var newsSwitch = new ProfileSettingsSwitchViewModel(new FormattedString()
            {
                Spans =
                {
                    new Span
                    {
                        Text = "Push-уведомления", FontFamily = AppFontFamily.OBMENOSansRegular
                    }
                }
            });

            newsSwitch.TapCommand = BuildPageVmCommand<ProfileSettingsSwitchViewModel>(async (item) =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    bool result;
                    // The switch still shows the state from before the tap: on means the user is
                    // turning news pushes off, so unsubscribe; off means subscribe.
                    if (item.IsToggled)
                    {
                        result = await _notificationLogic.UnSubscribe(
                            new NotificationSubscriptionRequest(NotificationTopicType.News.ToString(),
                                NotificationChannelType.Push.ToString()), CancellationToken);
                    }
                    else
                    {
                        result = await _notificationLogic.Subscribe(new NotificationSubscriptionRequest(NotificationTopicType.News.ToString(),
                                NotificationChannelType.Push.ToString()),
                            CancellationToken);
                    }

                    // A false result is turned into a LogicException, so the switch is not flipped
                    // and the callback is skipped.
                    if (!result)
                    {
                        throw new LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.BadRequest,
                            "Не удалось изменить настройки уведомлений");
                    }

                    item.IsToggled = !item.IsToggled;

                    if (_onSuccessChange != null)
                    {
                        _onSuccessChange(item.IsToggled);
                    }
                }), this);

                // Restores the default state once PerformCatchableTask has returned.
                State = PageStateType.Default;
            });

            NewsPushSwitchVm = newsSwitch;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter leaves the switch at its initial value and the callback unset.
            if (parameter is NewsNotificationsSettingsVmLink link)
            {
                NewsPushSwitchVm.IsToggled = link.IsTurnedOn;
                _onSuccessChange = link.OnSuccessChange;
            }
        }
    }
}

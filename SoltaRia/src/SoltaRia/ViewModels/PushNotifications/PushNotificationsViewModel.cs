/*
 * Reads the notifications held by the notifications log provider and shows them as item view
 * models, one per logged entry. Tapping an item first marks it read in the log and only then
 * navigates, fetching the entry again by id for the details link. Both the read-all action and
 * every appearance rebuild the list through LoadNotifications, which replaces the collection and
 * recomputes the empty flag together.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.PushNotifications
{
    /// <summary>
    /// The list of received push notifications. A tap marks the notification read and opens it; the
    /// toolbar marks all of them read or opens the notification settings.
    /// </summary>
    public class PushNotificationsViewModel : PageVM
    {
        private readonly IPushNotificationsLogDataProvider _pushNotificationsLogDataProvider;
        private readonly IDateTimeService _dateTimeService;

        public PushNotificationsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IPushNotificationsLogDataProvider pushNotificationsLogDataProvider,
            IDateTimeService dateTimeService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _pushNotificationsLogDataProvider = pushNotificationsLogDataProvider;
            _dateTimeService = dateTimeService;

            PageTitle = "Уведомления";

            // The read call is awaited before navigation, and the details link is built from the
            // provider's entry for that id rather than from the item view model's own data.
            NotificationTapCommand = BuildPageVmCommand<PushNotificationItemViewModel>(async item =>
            {
                await _pushNotificationsLogDataProvider.ReadNotificationAsync(item.Id);
                await NavigationService.NavigateAsync(PageType.PushNotificationDetails,
                    new PushNotificationDetailsVmLink(_pushNotificationsLogDataProvider.GetNotification(item.Id)));
            });

            ReadAllCommand = BuildPageVmCommand(async () =>
            {
                await _pushNotificationsLogDataProvider.ReadAllNotificationsAsync();
                // The read flags changed, so the item view models are rebuilt here; the page does
                // not reappear after this action, so OnAppearing would not refresh them.
                LoadNotifications();
            });

            // The check icon reuses ReadAllCommand itself; the settings icon only navigates.
            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(AppSvgImage.IcCheck) { Command = ReadAllCommand },
                new BaseToolbarItem(AppSvgImage.IcSettings)
                {
                    Command = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.PushNotificationSettings))
                }
            };
        }

        public ICommand NotificationTapCommand { get; }

        public ICommand ReadAllCommand { get; }

        [Reactive]
        public ObservableCollection<PushNotificationItemViewModel> Notifications { get; private set; }

        [Reactive]
        public bool HasNotifications { get; private set; }

        /// <summary>
        /// The list is read again on every appearance, so notifications read on the details page show as read.
        /// </summary>
        public override async Task OnAppearing()
        {
            // Loading runs inside the exception handler so a failing provider read is handled
            // there; afterwards the page state is set to Default.
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
            {
                LoadNotifications();
                return Task.CompletedTask;
            }), this);

            State = PageStateType.Default;

            await base.OnAppearing();
        }

        private void LoadNotifications()
        {
            // A null result from the provider is treated as an empty log, giving an empty
            // collection and HasNotifications false rather than a null list.
            Notifications = (_pushNotificationsLogDataProvider.GetNotifications() ?? Enumerable.Empty<Definitions.DalModels.PushNotificationDalModel>())
                .Select(notification => new PushNotificationItemViewModel(notification, _dateTimeService))
                .ToObservableCollection();
            // Set right after the new collection, so the empty view and the list switch together.
            HasNotifications = Notifications.Any();
        }
    }
}

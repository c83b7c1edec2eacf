/*
 * Drives the caller-ID settings page: the constructor builds five commands, creates the on/off
 * switch from the service's current state and subscribes to three service events, which Dispose
 * later removes. Every command follows one pattern: set State to MinorLoading, await the action
 * through ExceptionHandler.PerformCatchableTask with IfChangePageState(false) and
 * IfShowSnackbar(true), then set State back to Default. Page text and visibility are computed
 * properties that read the data provider, the call service and DeviceInfo on each get. Event
 * handlers and successful database updates therefore refresh the page by raising OnPropertyChanged
 * instead of storing values.
 */
using System;
using System.Threading.Tasks;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Essentials;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile
{
    /// <summary>
    /// ВМ страницы определителя номеров
    /// </summary>
    public class CallIdentifierViewModel : PageVM
    {
        #region Constructors

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="navigationService"></param>
        /// <param name="dialogService"></param>
        /// <param name="debuggerService"></param>
        /// <param name="analyticsService"></param>
        /// <param name="userPhoneDataProvider"></param>
        /// <param name="incomingCallService"></param>
        public CallIdentifierViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IUserPhoneDataProvider userPhoneDataProvider, IIncomingCallService incomingCallService) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // The switch initializer and the event subscriptions at the end of the constructor
            // read these fields, so they are assigned first.
            _userPhoneDataProvider = userPhoneDataProvider;
            _incomingCallService = incomingCallService;

            // Awaits the toggle, so the command finishes only after the service change and
            // database check do. State goes back to Default when the toggle ends.
            CallIdentifierSwitchCommand = BuildPageVmCommand(async () =>
            {
                // All commands are built before CallIdentifierSwitchVm is assigned further down,
                // so this guard makes the command do nothing if it runs while the switch is still
                // null.
                if (CallIdentifierSwitchVm is null)
                    return;
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(CallIdentifierSwitchVm_EventCommand)
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                State = PageStateType.Default;
            });
            GoToSettingsCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                // GoToSettings, GoToAdditionalSettings and ChangeAoh are synchronous calls. These
                // three commands wrap them in a lambda that returns Task.FromResult(true) so they
                // fit the ViewModelPerformableAction shape that PerformCatchableTask takes.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                    {
                        _incomingCallService.GoToSettings();
                        return Task.FromResult(true);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                State = PageStateType.Default;
            });
            GoToAdditionalSettingsCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                    {
                        _incomingCallService.GoToAdditionalSettings();
                        return Task.FromResult(true);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                State = PageStateType.Default;
            });
            SelectAohCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                    {
                        _incomingCallService.ChangeAoh();
                        return Task.FromResult(true);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                State = PageStateType.Default;
            });
            UpdatePhoneBaseCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                // Unlike the switch, which goes through CheckAndUpdateAsync, this command calls
                // UpdateUsersPhonesAsync directly on every press.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // The start message is shown before the provider is awaited, so it appears
                        // even if the update later returns false or fails.
                        DialogService.ShowSnackbar(
                            "Определитель номера: идет загрузка и обновление базы",
                            false
                        );
                        // A false result skips both the LastUpdateDate refresh and the completion
                        // message; the inherited CancellationToken is passed through to the
                        // provider.
                        if (await _userPhoneDataProvider.UpdateUsersPhonesAsync(CancellationToken))
                        {
                            // LastUpdateDate is computed on each get, so this notification makes
                            // the page re-read the provider's new date.
                            OnPropertyChanged(nameof(LastUpdateDate));
                            DialogService.ShowSnackbar(
                                "Определитель номера: загрузка базы завершена успешно",
                                false
                            );
                        }
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                State = PageStateType.Default;
            });

            // IsToggled starts from the service's CallServiceIsTurnedOn, and ToggledCommand is the
            // switch command built above; this assignment comes after the commands, which is why
            // that command checks for null.
            CallIdentifierSwitchVm = new SwitchViewModel("Определитель номеров")
            {IsToggled = _incomingCallService.CallServiceIsTurnedOn, ToggledCommand = CallIdentifierSwitchCommand};
            // These subscriptions let the services hold references to this view model until
            // Dispose removes the same three handlers.
            _userPhoneDataProvider.OnUpdateStatusChanged += UserPhoneDataProviderOnOnUpdateStatusChanged;
            _incomingCallService.OnAohRoleChange += IncomingCallServiceOnOnAohRoleChange;
            _incomingCallService.OnAohGetMessage += IncomingCallServiceOnOnAohGetMessage;
        }

        /// <summary>
        /// Only the two listed codes produce a snackbar with the service's text; any other code,
        /// including null, is ignored.
        /// </summary>
        private void IncomingCallServiceOnOnAohGetMessage(string userMessageText, CallServiceMessageCodes? code)
        {
            switch (code)
            {
                case CallServiceMessageCodes.HaveNoPermissionReadLog:
                case CallServiceMessageCodes.CanNotDetermineSrim:
                    DialogService.ShowSnackbar(userMessageText);
                    break;
            }
        }

        #endregion

        #region Fields

        private readonly IUserPhoneDataProvider _userPhoneDataProvider;
        private readonly IIncomingCallService _incomingCallService;

        #endregion

        #region Properties

        /// <summary>
        /// Switch определителя номеров
        /// </summary>
        public SwitchViewModel CallIdentifierSwitchVm { get; }

        /// <summary>
        /// Текст о состояни обновления базы телефонов
        /// </summary>
        public string LastUpdateDate => IsDatabaseUpdating
            ? "База данных обновляется..."
            : _userPhoneDataProvider?.GetLastUpdateDate() is DateTime lastUpdateDate
                ? $"Дата последнего обновления {lastUpdateDate:dd.MM.yyyy HH:mm}"
                : "База данных не скачана";

        /// <summary>
        /// Проверка запущен ли процесс обновления базы телефонов
        /// </summary>
        public bool IsDatabaseUpdating => _userPhoneDataProvider?.IsDataUpdating ?? false;

        /// <summary>
        /// Platform is android
        /// </summary>
        public bool IsCurrentPlatformAndroid => DeviceInfo.Platform == DevicePlatform.Android;

        /// <summary>
        /// Show android settings
        /// </summary>
        public bool IsAndroidSettingsVisible => IsCurrentPlatformAndroid &&
                                                !DeviceInfo.Manufacturer.StartsWith("Samsung",
                                                    StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Show Xiaomi autorun info
        /// </summary>
        public bool IsAutorunInfoVisible => IsCurrentPlatformAndroid &&
                                            DeviceInfo.Manufacturer.Contains("Xiaomi",
                                                StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Текст с Beta тестом
        /// </summary>
        public string TitleText =>
            IsCurrentPlatformAndroid
                ? "Определитель номеров ᵇᵉᵗᵃ"
                : "Определитель номеров";

        /// <summary>
        /// Show AOH Settings
        /// </summary>
        public bool IsAohSettingsVisible => IsAndroidSettingsVisible && !_incomingCallService.AohRoleIsHeld;

        #endregion

        #region Commands

        /// <summary>
        /// Команда нажатия на кнопку обновления базы данных
        /// </summary>
        public ICommand UpdatePhoneBaseCommand { get; }

        /// <summary>
        /// Команда перехода в настройки телефона
        /// </summary>
        public ICommand GoToSettingsCommand { get; }

        /// <summary>
        /// Команда перехода в доп. настройки телефона
        /// </summary>
        public ICommand GoToAdditionalSettingsCommand { get; }

        /// <summary>
        /// Команда выбора AOH
        /// </summary>
        public ICommand SelectAohCommand { get; }

        /// <summary>
        /// Команда нажатия на кнопку определителя номеров
        /// </summary>
        public ICommand CallIdentifierSwitchCommand { get; }

        #endregion

        #region PublicMethods

        /// <summary>
        /// First appearing
        /// </summary>
        /// <returns></returns>
        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true this returns early, so later appearances skip both the
            // State reset and base.OnAppearing.
            if (PageDidAppear)
                return;
            State = PageStateType.Default;
            await base.OnAppearing();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Прикончить ВМ
        /// </summary>
        /// <param name="disposing"></param>
        /// <returns></returns>
        protected override async Task Dispose(bool disposing)
        {
            // Removes exactly the three handlers added in the constructor before base disposal, so
            // the services no longer hold references to this view model.
            _userPhoneDataProvider.OnUpdateStatusChanged -= UserPhoneDataProviderOnOnUpdateStatusChanged;
            _incomingCallService.OnAohRoleChange -= IncomingCallServiceOnOnAohRoleChange;
            _incomingCallService.OnAohGetMessage -= IncomingCallServiceOnOnAohGetMessage;
            await base.Dispose(disposing);
        }

        #endregion

        #region EventsHandlers

        /// <summary>
        /// Обработка события обновления базы данных номеров
        /// </summary>
        /// <param name="isUpdateStarted">Состояние обновления </param>
        private void UserPhoneDataProviderOnOnUpdateStatusChanged(bool isUpdateStarted)
        {
            // Both names are raised whatever the flag's value, because LastUpdateDate depends on
            // IsDatabaseUpdating. While an update runs it shows the updating text. Otherwise it
            // shows the provider's last update date in dd.MM.yyyy HH:mm form, or the
            // not-downloaded text when GetLastUpdateDate yields no DateTime.
            OnPropertyChanged("IsDatabaseUpdating");
            OnPropertyChanged("LastUpdateDate");
        }

        /// <summary>
        /// Обработка события изменения роли AOH
        /// </summary>
        /// <param name="isHeld">1 - овнер, 0 нет</param>
        private void IncomingCallServiceOnOnAohRoleChange(bool isHeld)
        {
            // The notification makes the page re-evaluate IsAohSettingsVisible, which reads
            // AohRoleIsHeld from the service. It is true only on Android, when the manufacturer
            // name does not start with Samsung, and while the role is not held.
            OnPropertyChanged(nameof(IsAohSettingsVisible));
        }

        /// <summary>
        /// Обработка нажатия на кнопку состояния определителя номера
        /// </summary>
        private async Task CallIdentifierSwitchVm_EventCommand()
        {
            // The handler inverts IsToggled itself and passes the new value to the service. For
            // example, with the service off the switch starts false, becomes true here, and
            // ChangeCallServiceState(true) is followed by the database check below.
            CallIdentifierSwitchVm.IsToggled = !CallIdentifierSwitchVm.IsToggled;
            _incomingCallService.ChangeCallServiceState(CallIdentifierSwitchVm.IsToggled);
            // Turning the switch off only changes the service state; no database work or message
            // follows.
            if (CallIdentifierSwitchVm.IsToggled)
            {
                DialogService.ShowSnackbar(
                    "Определитель номера: идет проверка и актуализация базы...",
                    false
                );
                // CheckAndUpdateAsync receives the view model's CancellationToken; a false result
                // leaves LastUpdateDate unrefreshed and shows no completion message.
                var isDataUpdateSuccessful =
                    await _userPhoneDataProvider.CheckAndUpdateAsync(CancellationToken);
                if (isDataUpdateSuccessful)
                {
                    OnPropertyChanged(nameof(LastUpdateDate));
                    DialogService.ShowSnackbar(
                        "Определитель номера: база актуализирована",
                        false
                    );
                }
            }
        }

        #endregion
    }
}

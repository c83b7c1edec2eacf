/*
 * Drives the four-digit access code screen: a signed-in user enters the stored code or passes
 * fingerprint or face authentication, which fills the code in, while a new user types a code twice
 * to set it. Digits reach the private Code and SecondCode setters, whose change handlers repaint
 * the dot rows and, on the fourth digit, compare against UserContext.SecurityCode or against the
 * first entry. A wrong code raises an attempt counter in secure storage, which leads to alerts
 * and, at five, a logout. A match goes through GoToNextPage, which waits for the access list,
 * starts background updates and replaces the root page.
 */
using TalvoNex.Core.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Models;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using DataModel.Auth;
using DataModel.Enums.EasterEggs;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Authorization
{
    public partial class CodePageViewModel : PageVM
    {
        private readonly ITrackingService _trackingService;
        private readonly ISecureStorageService _secureStorageService;
        private readonly IIntermediateBus _intermediateBus;
        private readonly IAuthService _authService;
        private readonly IEasterEggsDataProvider _easterEggsDataProvider;
        private readonly IPropertiesStorageService _propertiesStorageService;
        private readonly IPushLogic _pushLogic;
        private readonly IFirebaseService _firebaseService;
        private readonly IRateAppService _rateAppService;
        private readonly IMobileApplicationConfigService _mobileApplicationConfigService;
        private readonly IUserPhoneDataProvider _userPhoneDataProvider;
        private readonly IIncomingCallService _incomingCallService;
        private readonly IConnectivityService _connectivityService;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        /// <summary>
        /// Started without awaiting in OnAppearing, and only for an authenticated user; it stays
        /// null otherwise, and GoToNextPage then runs the update itself.
        /// </summary>
        private Task<bool> _updateAccessListTask;

        /// <summary>
        /// Starts false, so the first UpdateAccessListAsync call receives false, but that call sets
        /// this field to true, so each later call passes true and an offline failure then shows a
        /// snackbar instead of the modal alert.
        /// </summary>
        private bool _showSnackbar;

        /// <summary>
        /// Token from the login step, handed in through Prepare; read only when a new code is
        /// confirmed, to set up UserContext together with that code.
        /// </summary>
        private TokenModel _loginResult;
        private bool _secondaryFrameVisibility;
        private string _exceptionText;
        private string _code;
        private string _secondCode;
        private bool _isFingerprintAvailable;
        /// <summary>
        /// Cancelled in GoToNextPage and in the offline failure handler, so a biometric request
        /// still waiting is stopped once the user moves on or sees the alert.
        /// </summary>
        private CancellationTokenSource _fingerprintCancellationTokenSource;
        public ICommand PressButton { get; private set; }
        public ICommand PressBackSpaceButton { get; private set; }
        public ICommand FingerscanTapCommand { get; }
        public ICommand ForgotCodeCommand { get; }

        /// <summary>
        /// An authenticated user already has a code and is asked to enter it; otherwise the user is
        /// asked to set one.
        /// </summary>
        public string TitleText => UserContext.IsAuthenticated
            ? "Введите код доступа"
            : "Задайте код доступа";

        public bool IsAuthenticated => UserContext?.IsAuthenticated ?? false;

        public bool SecondaryFrameVisibility
        {
            get => _secondaryFrameVisibility;
            set
            {
                _secondaryFrameVisibility = value;
                OnPropertyChanged(nameof(SecondaryFrameVisibility));
            }
        }

        public string ExceptionText
        {
            get { return _exceptionText; }
            set
            {
                _exceptionText = value;
                OnPropertyChanged(nameof(ExceptionText));
            }
        }
        public bool IsFingerprintAvailable
        {
            get => _isFingerprintAvailable;
            set
            {
                // Forced to false for a user who has no code yet, whatever the device reports, so
                // the biometric option exists only on the enter-code screen.
                _isFingerprintAvailable = value && UserContext.IsAuthenticated;
                OnPropertyChanged(nameof(IsFingerprintAvailable));
            }
        }

        public ObservableCollection<Color> PrimaryDotsCollection
        {
            get
            {
                return _primaryDotsCollection;
            }
            set
            {
                _primaryDotsCollection = value;
                OnPropertyChanged(nameof(PrimaryDotsCollection));
            }
        }

        public ObservableCollection<Color> SecondaryDotsCollection
        {
            get
            {
                return _secondaryDotsCollection;
            }
            set
            {
                _secondaryDotsCollection = value;
                OnPropertyChanged(nameof(SecondaryDotsCollection));
            }
        }
        
        public HintViewModel TokenExpirationHint { get; }
		
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter type leaves _loginResult as it was.
            if (parameter is CodeVmLink vmLink)
                _loginResult = vmLink?.TokenModel;
        }
        
        public override async Task OnAppearing()
        {
            // Runs its setup once; later appearances of the page skip the access list load and the
            // automatic biometric prompt.
            if (PageDidAppear)
                return;
            UpdateTokenExpirationHint();
            // Асинхронно загружаем список разрешений, так как нам не обязательно ждать его результата,
            // Достаточно того, что он будет выполнен разово до совпадения кода с текущим
            if (UserContext.IsAuthenticated)
                _updateAccessListTask = UpdateAccessListAsync(_showSnackbar);
            // The sensor must both be present and report Available before the option is offered.
            var isFingerprintAvailable = await CrossFingerprint.Current.IsAvailableAsync();
            if (isFingerprintAvailable)
            {
                isFingerprintAvailable = await CrossFingerprint.Current.GetAvailabilityAsync() ==
                                          FingerprintAvailability.Available;
            }
            IsFingerprintAvailable = isFingerprintAvailable;
            if (UserContext.IsAuthenticated && IsFingerprintAvailable)
            {
                // The prompt is queued on the main thread, and OnAppearing does not wait for its
                // result.
                Device.BeginInvokeOnMainThread(() =>
                {
                    PerformFingerprintAuth();
                });
            }
            await base.OnAppearing();
        }

        private string Code
        {
            get => _code;
            set
            {
                _code = value;
                OnCodeChanged();
            }
        }

        private string SecondCode
        {
            get => _secondCode;
            set
            {
                _secondCode = value;
                OnSecondCodeChanged();
            }
        }

        private Task<bool> PerformFingerprintAuth()
        {
            // Checks the sensor again, then shows the system prompt; success fills Code with the
            // stored code, and the result is true only on success.
            return PerformCatchableTask(async () =>
            {
                var isFingerprintAvailable = await CrossFingerprint.Current.IsAvailableAsync();
                if (isFingerprintAvailable)
                {
                    isFingerprintAvailable = await CrossFingerprint.Current.GetAvailabilityAsync() ==
                                              FingerprintAvailability.Available;
                }
                if (!isFingerprintAvailable)
                {
                    IsFingerprintAvailable = false;
                    return false;
                }
                var result = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
                // Only the face type gets its own label; every other type is named Touch ID in the
                // messages below.
                var authenticationTypeString = result == AuthenticationType.Face ? "Face ID" : "Touch ID";
                // ConfirmationRequired is on and the device passcode fallback is off, so only the
                // biometric itself can pass this request.
                var fingerprintAuthRequest = new AuthenticationRequestConfiguration("Вход в Примерсвязь", "Подтвердите свою личность")
                {
                    ConfirmationRequired = true,
                    AllowAlternativeAuthentication = false
                };

                
                var authResult = await CrossFingerprint.Current.AuthenticateAsync(fingerprintAuthRequest, _fingerprintCancellationTokenSource.Token);
                if (authResult.Authenticated)
                {
                    // The Code setter runs OnCodeChanged, which finds it equal to the stored code
                    // and continues into GoToNextPage exactly as if the digits had been typed.
                    Code = UserContext.SecurityCode;
                    return true;
                }

                // Only these two statuses show a message; a cancelled or failed scan returns false
                // silently and the user can type the code.
                switch (authResult.Status)
                {
                    case FingerprintAuthenticationResultStatus.TooManyAttempts:
                        DialogService.ShowSnackbar("Превышено количество попыток для " + authenticationTypeString);
                        break;
                    case FingerprintAuthenticationResultStatus.NotAvailable:
                        DialogService.ShowSnackbar(authenticationTypeString + " недоступен");
                        break;
                }

                return authResult.Authenticated;
            });
        }

        private bool IsBoundary()
        {
            // True when the row being edited already has four digits, e.g. secondary frame hidden
            // and Code "1234", or secondary frame shown and SecondCode four long.
            return (!SecondaryFrameVisibility && Code?.Length == 4) ||
                   (SecondaryFrameVisibility && SecondCode?.Length == 4);
        }

        private bool IsBoundaryForBackSpace()
        {
            // True when the row being edited is null or empty, so there is nothing to erase.
            return (!SecondaryFrameVisibility && (Code == null || Code.Length == 0)) ||
                   (SecondaryFrameVisibility && (SecondCode == null || SecondCode.Length == 0));
        }

        private async Task<bool> OnCodeChanged()
        {
            // Repaints the primary dots first, so a partial code such as "12" shows two filled
            // dots before any checking.
            FillDots(_code.Length, DotsLayout.Primary);
            if (_code.Length == 4)
            {
                // Для случая входа в систему проверяем совпадает ли код
                if (UserContext.IsAuthenticated)
                {
                    // A match clears the stored attempt counter before leaving the page, so the
                    // next session starts from zero.
                    if (UserContext.SecurityCode == _code)
                    {
                        await SetSecurityCodeAttemptAsync(0);
                        await GoToNextPage();
                    }
                    else
                    {
                        // Counter is read, increased and saved before it is judged; stored 2
                        // becomes 3, which lands in the warning branch below.
                        var attempts = await GetSecurityCodeAttemptAsync();
                        await SetSecurityCodeAttemptAsync(++attempts);
                        if (attempts >= 5)
                        {
                            // The logout goes through the exception handler with its page-state
                            // and snackbar switches turned off; whatever it returns, the alert
                            // follows and the root becomes the login page.
                            State = PageStateType.MinorLoading;
                            await ExceptionHandler.PerformCatchableTask(
								new ViewModelPerformableAction(
									() => _authService.LogoutAsync(CancellationToken))
								.IfChangePageState(false)
								.IfShowSnackbar(false), this);
                            State = PageStateType.Default;
                            await DialogService.DisplayAlert("Неправильный код", string.Format("Вы {0} раз неверно ввели код доступа, вам требуется пройти авторизацию заново.", 5u), "Ок");
                            await NavigationService.SetRootPageAsync(PageType.LoginInputPage);
                        }
                        else if (attempts >= 3)
                        {
							// Attempts 3 leaves 5 - 3 = 2 tries and attempts 4 leaves 1;
							// FormatEnding picks the word forms to fit that count.
							var remainCountOfAttempts = 5L - attempts;
							await DialogService.DisplayAlert("Неправильный код", string.Format("У вас {0} {1} {2}. После {3} неверных попыток придется пройти авторизацию заново.", remainCountOfAttempts.FormatEnding("осталась", "осталось", "осталось"), remainCountOfAttempts, remainCountOfAttempts.FormatEnding("попытка", "попытки", "попытки"), 5u), "Ок");
                        }
                        else
                        {
                            DialogService.ShowSnackbar("Неправильный код", false, 2000);
                            // The short pause lets the snackbar start before ResetCode clears the
                            // dots.
                            await Task.Delay(200);
                        }
                        ResetCode();
                        return false;
                    }
                }
                // Для случая регистрации код
                else
                {
                    // Входим в режим дублирующей проверки введенного кода
                    if(!SecondaryFrameVisibility)
                        SecondaryFrameVisibility = true;
                }
                // True means the fourth digit was handled without a mismatch; fewer than four
                // digits gives false.
                return true;
            }
            return false;
        }

        private async Task<bool> OnSecondCodeChanged()
        {
            // Handles the confirmation row the same way: repaint the secondary dots, then act only
            // on the fourth digit.
            FillDots(_secondCode.Length, DotsLayout.Secondary);
            if (_secondCode.Length == 4)
            {
                //Если введенные коды доступа совпадают
                if (Code == SecondCode)
                {
                    // Both entries agree, so the login token and the new code set up the user
                    // context before leaving the page.
                    await UserContext.TrySetContextAsync(_loginResult, Code);
                    await GoToNextPage();
                }
                else
                {
                    DialogService.ShowSnackbar("Введённые коды доступа не совпадают");
                    await Task.Delay(200);
                    // A mismatch clears both rows and hides the second one, so the user starts
                    // from the first entry again.
                    ResetCode();
                    return false;
                }
                return true;
            }
            return false;
        }

        private void FillDots(int count, DotsLayout layout)
        {
            // Always four dots, the first count filled; count 2 gives Navy, Navy, PaleBlue,
            // PaleBlue, and a count above 4 fills all four.
            var fillDots = new ObservableCollection<Color>();
            for (var i = 0; i < 4; i++)
                fillDots.Add(i < count ? AppColor.Navy : AppColor.PaleBlue);
            switch (layout)
            {
                case DotsLayout.Primary:
                    // A new collection is assigned instead of changing the old one, so the setter
                    // raises one property change for the whole row.
                    PrimaryDotsCollection = fillDots;
                    break;
                case DotsLayout.Secondary:
                    SecondaryDotsCollection = fillDots;
                    break;
            }
        }

        /// <summary>
        /// Перенаправляет клиента на следующую за страницей авторизации страницу
        /// </summary>
        private async Task GoToNextPage()
        {
            State = PageStateType.MinorLoading;
            // Short pause after switching to MinorLoading before the rest of the work starts.
            await Task.Delay(20);
            UserContext.IsAuthorized = true;
            // Stops any biometric prompt still open, since the code has already been accepted.
            _fingerprintCancellationTokenSource?.Cancel();
            // With no early task the update runs once; otherwise the early task is awaited and,
            // only if it reported false, the update is tried again. The flag is true only when
            // every attempt made reported false.
            var success = _updateAccessListTask == null
                ? !await UpdateAccessListAsync(_showSnackbar)
                : (!await _updateAccessListTask && !await UpdateAccessListAsync(_showSnackbar));

            // When the access list could not be loaded, the page stays, the title and
            // authentication bindings refresh and the code is cleared for another try.
            if (success)
            {
                State = PageStateType.Default;
                OnPropertyChanged(nameof(TitleText));
                OnPropertyChanged(nameof(IsAuthenticated));
                ResetCode();
                return;
            }

            _trackingService.TrackEvent(TrackEventNameType.SecurityCode, TrackEventType.Finish);

            // Neither background job is awaited, so navigation below does not wait for the push
            // token or phone data.
            _ = Task.Run(() => UpdateFirebaseTokenAsync()); // Выполняем асинхронно параллельно остальному коду

            _ = Task.Run(async () =>
            {
                // The phone data check runs only while the incoming call service is on, and its
                // errors go through the exception handler.
                if (_incomingCallService.CallServiceIsTurnedOn)
                {
                    await ExceptionHandler.PerformCatchableTask(new PerformableAction(async () =>
                    {
                        await _userPhoneDataProvider.CheckAndUpdateAsync(CancellationToken);
                    }), this);
                }
            });

            await NavigationService.SetRootPageAsync(TabbedPageType.MainTabbedPage);

            // A pending action from the intermediate bus takes precedence; easter eggs are looked
            // up only when there is none.
            if (_intermediateBus.AuthorizedAction != null)
                await _intermediateBus.AuthorizedAction.Invoke();
            else
            {
                var easterEggs = await _easterEggsDataProvider.GetEasterEggsAsync(EasterEggActivationType.None);
                if (easterEggs != null && easterEggs.Any())
                {
                    // TakeLast(1) still yields a sequence, holding just the last easter egg, which
                    // is what the page link receives.
                    var easterEgg = easterEggs.TakeLast(1);
                    await NavigationService.NavigateAsync(PageType.EasterEggsPage, new EasterEggsVmLink(easterEgg));
                }
            }

            // Предлагаем клиенту оценить приложение в магазине
            _rateAppService.TryToSendRateAppNotification(false);

            State = PageStateType.Default;
        }

        private Task<bool> UpdateFirebaseTokenAsync()
        {
            // Keeps the push token registered for this device: an unchanged stored token is
            // registered again, a changed one is removed from the server and from local storage
            // before the new one is added.
            return ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    // iOS simulators skip the whole token exchange.
                    var isIosSimulator = DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.DeviceType == Xamarin.Essentials.DeviceType.Virtual;
                    if (isIosSimulator)
                        return;

                    var storedToken = _propertiesStorageService.GetStringPropertyValue(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken));
                    var firebaseToken = await _firebaseService.GetFirebaseToken();
                    var equals = firebaseToken == storedToken;
                    var wasTokenNull = storedToken == null;

                    // Both tokens are equal and not null, so there is nothing to delete; the token
                    // is only registered again and the saved app version updated if needed.
                    if (firebaseToken == storedToken && firebaseToken != null && storedToken != null)
                    /* Локально в сохраненных пропертиз сохранился firebase токен с предыдущего запуска */
                    {
                        await AddFirebaseTokenIfNeed();

                        return;
                    }

                    // Stored and current tokens differ here, so the old one is deleted on the
                    // server and its local copy cleared; nothing is deleted when no token was
                    // stored.
                    if (!wasTokenNull)
                    {
                        await _pushLogic.DeleteFirebaseToken(DeviceInfo.Platform, storedToken, CancellationToken.None);
                        _propertiesStorageService.SetProperty(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken), null);
                    }

                    // With no current token there is nothing to register, e.g. stored "A" and
                    // current null only deletes "A".
                    if (firebaseToken == null)
                        return;

                    await AddFirebaseTokenIfNeed();

                    // Always calls AddFirebaseToken; only the local writes are conditional, the
                    // token when it differed from the stored one and the app version when it
                    // changed.
                    async Task AddFirebaseTokenIfNeed()
                    {
                        var storedTokenAppVersion = _propertiesStorageService.GetStringPropertyValue(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseTokenAppVersion));

                        var currentVersion = Config.AppVersion.ToString();
                        var sameVersion = storedTokenAppVersion == currentVersion;
                        await _pushLogic.AddFirebaseToken(DeviceInfo.Platform, firebaseToken, CancellationToken.None);

                        if (!equals)
                        {
                            _propertiesStorageService.SetProperty(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken), firebaseToken);
                        }

                        if (!sameVersion)
                        {
                            _propertiesStorageService.SetProperty(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseTokenAppVersion), currentVersion);
                        }
                    }
                }).IfChangePageState(false).IfShowSnackbar(false), this);
        }

        private async Task<int> GetSecurityCodeAttemptAsync()
        {
            // A missing or unparseable stored value counts as 0 attempts.
            return int.TryParse(await _secureStorageService.GetPropertyValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.SecurityCodeAttempt)), out var value) ? value : 0;
        }

        private Task SetSecurityCodeAttemptAsync(int value)
        {
            // The counter is kept as text in secure storage, so it survives restarts of the app.
            return _secureStorageService.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.SecurityCodeAttempt), value.ToString());
        }

        private Task<bool> UpdateAccessListAsync(bool showSnackbar)
        {
            // Set before the call starts, so every call after the first passes true, whatever
            // argument this one was given.
            _showSnackbar = true;
            return ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(
                        () => _mobileApplicationConfigService.UpdateAccessListAsync(CancellationToken))
                    .IfChangePageState(false).IfShowSnackbar(false)
                    .OnFail(async ex =>
                    {
                        // Only a call with showSnackbar false and no internet stops the biometric
                        // prompt and shows the modal alert; every other failure shows a snackbar
                        // worded by the current network state.
                        if(!showSnackbar && _connectivityService.NetworkAccess != NetworkAccess.Internet)
                        {
                            _fingerprintCancellationTokenSource?.Cancel();

                            await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiSlightlyFrowningFace, "Нет соединения с интернетом", "Проверьте доступ к сети и введите код ещё раз", "Понятно");
                        }
                        else
						{
                            DialogService.ShowSnackbar(_connectivityService.NetworkAccess == NetworkAccess.Internet ? "Возникла непредвиденная ошибка" : "Нет соединения с интернетом");
						}
                    }), this);
        }

        private void ResetCode()
        {
            // The Code and SecondCode setters below also repaint the dots when they get the empty
            // string, and their handlers return false at length 0 without any checks.
            FillDots(0, DotsLayout.Primary);
            FillDots(0, DotsLayout.Secondary);
            Code = string.Empty;
            SecondCode = string.Empty;
            // Hiding the second row last returns input to the first row for the next digit.
            SecondaryFrameVisibility = false;
        }
        private enum DotsLayout
        {
            Primary,
            Secondary
        }
    }
}

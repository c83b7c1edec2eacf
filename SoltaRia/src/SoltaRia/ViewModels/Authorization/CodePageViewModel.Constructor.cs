/*
 * Wires up the security code page: it stores the injected services, sets the starting state, draws
 * empty dot rows and creates the keypad, fingerprint and forgot-code commands. Digits typed go to
 * the first or the second code row, depending on which frame is visible. The token expiration hint
 * is created empty here and filled by UpdateTokenExpirationHint once the user context exists. The
 * forgot-code flow signs the user out and resets the navigation root to the login page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Authorization
{
    /// <summary>
    /// Construction and keypad commands of the security code page.
    /// </summary>
    public partial class CodePageViewModel
    {
        /// <summary>
        /// The hint about the end of the authorization shows when fewer days than this are left.
        /// </summary>
        private const int TOKEN_EXPIRATION_HINT_DAYS = 3;

        /// <summary>
        /// There is one collection of dot colours for each code row, primary and secondary, and
        /// both are filled through FillDots.
        /// </summary>
        private ObservableCollection<Color> _primaryDotsCollection;
        private ObservableCollection<Color> _secondaryDotsCollection;

        public CodePageViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITrackingService trackingService,
            ISecureStorageService secureStorageService,
            IIntermediateBus intermediateBus,
            IAuthService authService,
            IEasterEggsDataProvider easterEggsDataProvider,
            IPropertiesStorageService propertiesStorageService,
            IPushLogic pushLogic,
            IFirebaseService firebaseService,
            IRateAppService rateAppService,
            IMobileApplicationConfigService mobileApplicationConfigService,
            IUserPhoneDataProvider userPhoneDataProvider,
            IIncomingCallService incomingCallService,
            IConnectivityService connectivityService,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _trackingService = trackingService;
            _secureStorageService = secureStorageService;
            _intermediateBus = intermediateBus;
            _authService = authService;
            _easterEggsDataProvider = easterEggsDataProvider;
            _propertiesStorageService = propertiesStorageService;
            _pushLogic = pushLogic;
            _firebaseService = firebaseService;
            _rateAppService = rateAppService;
            _mobileApplicationConfigService = mobileApplicationConfigService;
            _userPhoneDataProvider = userPhoneDataProvider;
            _incomingCallService = incomingCallService;
            _connectivityService = connectivityService;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            // The source is created here so that the fingerprint flow can be cancelled later, for
            // example by ForgotCodeAsync.
            _fingerprintCancellationTokenSource = new CancellationTokenSource();

            // Default keeps the page content showing from the start.
            State = PageStateType.Default;

            // Both rows start with zero filled dots, which matches the empty Code and SecondCode.
            FillDots(0, DotsLayout.Primary);
            FillDots(0, DotsLayout.Secondary);

            // A digit goes to the row being typed; a full row takes no more.
            PressButton = new Command<string>(digit =>
            {
                // IsBoundary decides when a row is full; appending happens only when it returns
                // false.
                if (IsBoundary())
                    return;

                // While the secondary frame is visible, input goes to SecondCode, and otherwise it
                // goes to Code.
                if (SecondaryFrameVisibility)
                    SecondCode += digit;
                else
                    Code += digit;
            });

            PressBackSpaceButton = new Command(() =>
            {
                // The guard runs before Substring, which needs at least one character in the row
                // being edited.
                if (IsBoundaryForBackSpace())
                    return;

                if (SecondaryFrameVisibility)
                    SecondCode = SecondCode.Substring(0, SecondCode.Length - 1);
                else
                    Code = Code.Substring(0, Code.Length - 1);
            });

            FingerscanTapCommand = new AwaitableCommand(PerformFingerprintAuth);

            // A forgotten code can only be set again after a new sign-in.
            ForgotCodeCommand = new AwaitableCommand(ForgotCodeAsync);

            // Text and visibility are filled in on the first appearance, when the user context is known.
            TokenExpirationHint = new HintViewModel { Image = AppSvgImage.IcModernInfo };
        }

        /// <summary>
        /// Counts whole days left by rounding up: 1.2 days gives 2, so the hint shows because 2 is
        /// below 3, while 2.5 days gives 3 and the hint stays hidden. A missing expiration counts
        /// as 0 days but always hides the hint, and an expiration already past gives zero or fewer
        /// days, which shows the hint when the user is authenticated.
        /// </summary>
        private void UpdateTokenExpirationHint()
        {
            var expiration = UserContext?.RefreshTokenExpiration;
            var daysLeft = expiration == null ? 0 : (int)Math.Ceiling((expiration.Value - DateTime.Now).TotalDays);
            // The day word is picked by FormatEnding from the three forms passed, according to
            // daysLeft.
            TokenExpirationHint.Text = $"Авторизация закончится через {daysLeft} {daysLeft.FormatEnding("день", "дня", "дней")}, после чего вам потребуется пройти её заново";
            // HintViewModel.Text raises no change notice of its own.
            TokenExpirationHint.OnPropertyChanged(nameof(HintViewModel.Text));
            TokenExpirationHint.IsVisible = IsAuthenticated && expiration != null && daysLeft < TOKEN_EXPIRATION_HINT_DAYS;
        }

        /// <summary>
        /// Returns early when the user dismisses the confirmation, and otherwise signs out and
        /// makes the login page the new root.
        /// </summary>
        private async Task ForgotCodeAsync()
        {
            if (!await DialogService.DisplayAlert("Забыли код?", "Чтобы задать новый код доступа, нужно пройти авторизацию заново.", "Продолжить", "Отмена"))
                return;

            // The fingerprint prompt is cancelled before signing out, so it cannot complete
            // against a session that is being ended.
            _fingerprintCancellationTokenSource?.Cancel();
            // MinorLoading keeps the content on screen while the logout runs, and the action is
            // set up so the wrapper neither changes the page state nor shows a snackbar.
            State = PageStateType.MinorLoading;
            await ExceptionHandler.PerformCatchableTask(
                new Definitions.ViewModelPerformableAction(() => _authService.LogoutAsync(CancellationToken))
                    .IfChangePageState(false)
                    .IfShowSnackbar(false), this);
            // The state is restored and the app navigates to login whatever the logout call
            // produced, because the wrapper handles its exceptions.
            State = PageStateType.Default;
            await NavigationService.SetRootPageAsync(PageType.LoginInputPage);
        }
    }
}

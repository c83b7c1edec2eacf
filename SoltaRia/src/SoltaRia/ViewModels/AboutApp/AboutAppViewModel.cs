/*
 * Backs the about-app page with two commands. One requests the platform's native review prompt and
 * the other opens the privacy policy in the app's web view page. Each command is enabled only when
 * its flag in the config service's AccessList is true. Failures go through ExceptionHandler, which
 * is told not to alter the page state.
 */
using System.Windows.Input;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.AboutApp
{
    public class AboutAppViewModel : PageVM
    {
        private readonly IMobileApplicationConfigService _mobileApplicationConfigService;

        public AboutAppViewModel(IRateAppService rateAppService,
                                 IMobileApplicationConfigService mobileApplicationConfigService,
                                 INavigationService navigationService,
                                 IDialogService dialogService,
                                 IDebuggerService debuggerService,
                                 IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _mobileApplicationConfigService = mobileApplicationConfigService;

            // The handler is told not to touch page state, so this command shows MinorLoading
            // itself. Only a failed review request shows a snackbar.
            RateAppCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(rateAppService.RequestNativeReviewAsync)
                                                                .IfChangePageState(false)
                                                                .IfShowSnackbar(true),
                                                            this);

                // This runs once the handled task completes, which returns the page from
                // MinorLoading to Default.
                State = PageStateType.Default;
            },
            () => RateAppPageEnabled);

            // This navigation shows no snackbar on failure, unlike the review request, and it does
            // not switch the page into a loading state.
            PrivacyCommand = new AwaitableCommand(() =>
                    ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() => NavigationService.NavigateAsync(PageType.WebViewPage,
                                                                new WebViewVMLink(new UrlWebViewSource { Url = Definitions.Constants.BrowserLinks.TALVONEX_PRIVACY_POLICY }, false),
                                                                true, true))
                                                              .IfChangePageState(false)
                                                              .IfShowSnackbar(false),
                                                          this),
                () => PrivacyPolicyEnabled);
        }

        public ICommand RateAppCommand { get; }

        public ICommand PrivacyCommand { get; }

        /// <summary>
        /// Both flags are read from the config service on every access. A null AccessList yields
        /// false, which disables the matching command.
        /// </summary>
        public bool RateAppPageEnabled => _mobileApplicationConfigService.AccessList?.RateAppPageEnabled ?? false;

        public bool PrivacyPolicyEnabled => _mobileApplicationConfigService.AccessList?.PrivacyPolicyEnabled ?? false;
    }
}

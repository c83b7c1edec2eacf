/*
 * Handles the back button for the main tabbed screen. On Android it asks the user to confirm
 * leaving the app. On a yes answer it marks the user as not authorized and then calls the exit
 * service. Other platforms fall through to the base behaviour.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;

using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public class MainTabbedViewModel : TabbedPageVM
    {
        private readonly IExitService _exitService;

        public MainTabbedViewModel(INavigationService navigationService,
                                   IDialogService dialogService,
                                   TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService,
                                   IAnalyticsService analyticsService,
                                   IExitService exitService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _exitService = exitService;
        }

        public override bool OnBackButtonPressed()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                // The dialog is posted to the main thread and not awaited, so the method returns
                // true at once and the press is consumed before the user answers.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var result = await DialogService.DisplayAlert(
                            "Выход",
                            "Вы действительно хотите выйти из приложения?",
                            "Да",
                            "Нет");

                    if (result)
                    {
                        // The authorization flag is cleared before exiting, so it is already false
                        // whenever Exit returns or ends the app.
                        UserContext.IsAuthorized = false;

                        _exitService.Exit();
                    }
                });

                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}

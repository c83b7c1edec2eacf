/*
 * Gives derived HR health-insurance page view models one shared command that opens the new-request
 * page with the AskHr help-desk template preset. The command sets minor loading, runs the
 * navigation through ExceptionHandler with snackbar reporting, then sets the page back to Default.
 */
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Constants;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.HR.HealthInsurance
{
    public abstract class BaseHealthInsuranceViewModel : PageVM
    {
        protected BaseHealthInsuranceViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            HelpDeskCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                // IfChangePageState(false) keeps the handler away from the page state, which is
                // why the command sets State itself before and after.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                        NavigationService.NavigateAsync(PageType.NewRequestPage, new NewRequestVMLink
                        {
                            TemplateId = HelpDeskTemplateContants.AskHr
                        }))
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });
        }

        public ICommand HelpDeskCommand { get; }
    }
}

/*
 * Health insurance view model for the unavailable case. It passes its four services straight to
 * the shared health insurance base and then sets the page state.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.HR.HealthInsurance
{
    public class HealthInsuranceUnavailableViewModel : BaseHealthInsuranceViewModel
    {
        public HealthInsuranceUnavailableViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService)
        {
            // The state is assigned once here and is not changed anywhere else in this class.
            State = PageStateType.Default;
        }
    }
}

/*
 * Receives the event through Prepare, shows its title as the page title, and on the first
 * appearance fetches the event's HTML by id into an HTML web view source. Prepare must be given a
 * ComplianceEventResponse before the page appears; otherwise nothing is loaded.
 */
using System.Threading.Tasks;
using DataModel.Responses.Compliance;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    /// <summary>
    /// Shows the HTML body of a compliance event.
    /// </summary>
    public class ComplianceEventDetailsViewModel : PageVM
    {
        private readonly IComplianceLogic _complianceLogic;
        private ComplianceEventResponse _complianceEvent;

        public ComplianceEventDetailsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IComplianceLogic complianceLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _complianceLogic = complianceLogic;
        }

        [Reactive] public WebViewSource ComplianceEventWebViewSource { get; private set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type is ignored, leaving no event and an unchanged title.
            if (parameter is ComplianceEventResponse complianceEvent)
            {
                _complianceEvent = complianceEvent;
                PageTitle = complianceEvent.Title;
            }
        }

        public override async Task OnAppearing()
        {
            // The fetch is skipped once PageDidAppear is set, so coming back to the page keeps the
            // HTML already loaded.
            if (!PageDidAppear && _complianceEvent != null)
            {
                State = PageStateType.Loading;

                // On failure the page state is changed and no snackbar is shown; Default is set
                // only after the HTML has arrived.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        var html = await _complianceLogic.GetEventHtmlString(_complianceEvent.Id, CancellationToken);
                        ComplianceEventWebViewSource = new HtmlWebViewSource { Html = html };
                        State = PageStateType.Default;
                    })
                    .IfChangePageState(true)
                    .IfShowSnackbar(false), this);
            }

            await base.OnAppearing();
        }
    }
}

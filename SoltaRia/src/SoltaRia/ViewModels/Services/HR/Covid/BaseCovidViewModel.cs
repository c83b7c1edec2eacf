/*
 * Shared base for the Covid pages: the link object received in Prepare supplies the strategy, and
 * the page title is read from that strategy.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Strategies.Covid;
using SoltaRia.Definitions.ViewModelLinking.Covid;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.HR.Covid
{
    public abstract class BaseCovidViewModel<TVmLink> : PageVM
        where TVmLink : BaseCovidVmLink
    {
        private TVmLink _vmLink;

        protected BaseCovidViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ICovidLogic covidLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            CovidLogic = covidLogic;
        }

        public string Title => CovidStrategy.PageTitle;

        /// <summary>
        /// Reading this or Title needs Prepare to have stored a TVmLink first, since _vmLink is
        /// null until then.
        /// </summary>
        public BaseCovidStrategy CovidStrategy => _vmLink.CovidStrategy;

        protected ICovidLogic CovidLogic { get; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any parameter of another type leaves the previously stored link in place.
            if (parameter is TVmLink link)
            {
                _vmLink = link;
            }
        }
    }
}

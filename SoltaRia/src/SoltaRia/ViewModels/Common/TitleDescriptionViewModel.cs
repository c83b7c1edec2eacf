/*
 * Shows a static page with a title and a text. Prepare copies both from a TitleDescriptionVMLink
 * parameter. The state is Default from the start because nothing is loaded.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// Full page with a title and a long text, both from a TitleDescriptionVMLink.
    /// </summary>
    public class TitleDescriptionViewModel : PageVM
    {
        public TitleDescriptionViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
        }

        public string Title { get; private set; }

        public string Description { get; private set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter leaves Title and Description as they were, which is null if they
            // were never set.
            if (parameter is TitleDescriptionVMLink link)
            {
                Title = link.Title;
                Description = link.Description;
            }
        }
    }
}

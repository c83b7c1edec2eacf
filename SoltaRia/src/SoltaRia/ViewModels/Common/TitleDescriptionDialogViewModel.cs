/*
 * Backs a popup that lists title and description items passed in through a
 * TitleDescriptionDialogVmLink. The page state is set to default in the constructor because
 * nothing is loaded. Prepare copies the link's items into an array, so later changes to that
 * sequence do not alter the list.
 */
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Common
{
    public class TitleDescriptionDialogViewModel : BasePopupDialogViewModel
    {
        public TitleDescriptionDialogViewModel(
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
            State = PageStateType.Default;
        }

        public IReadOnlyCollection<TitleDescriptionItemViewModel> Items { get; private set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is TitleDescriptionDialogVmLink link)
            {
                // Null items leave Items null, and other parameter types leave it unchanged
                // without an error.
                Items = link.Items?.ToArray();
            }
        }
    }
}

/*
 * Popup dialog that takes its do-not-ask-again command from the LikePopupDialogVmLink passed to
 * Prepare.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class LikePopupDialogViewModel : BasePopupDialogViewModel
    {
        public LikePopupDialogViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
        }

        [Reactive] public ICommand DoNotAskAgainCommand { get; private set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves DoNotAskAgainCommand null, so the popup has no
            // command to bind.
            if (parameter is LikePopupDialogVmLink link)
                DoNotAskAgainCommand = link.DoNotAskAgainCommand;
        }
    }
}

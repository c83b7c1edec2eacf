/*
 * View model behind a popup dialog with up to three buttons (negative, positive and neutral), each
 * with text, a command, a command parameter and an input-transparency flag for binding. The
 * constructor sets the dialog to close on background or back-button taps and gives each button a
 * default command that just navigates back. Prepare then overrides these settings from a
 * BasePopupDialogVMLink passed as the navigation parameter. OnBackgroundClicked and
 * OnBackButtonPressed check the two close flags before running the caller's callback and deferring
 * to the base popup handling.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class BasePopupDialogViewModel : PopupPageVM
    {
        public BasePopupDialogViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) : base(navigationService,
                                                       dialogService,
                                                       debuggerService,
                                                       analyticsService)
        {
            CloseWhenBackgroundIsClicked = true;
            CloseWhenBackButtonIsClicked = true;
            // Each default command re-checks CanExecute inside its body because Execute can be
            // called directly, which skips the check a binding makes. The check reads the property
            // at run time, so it uses whichever command the property holds at that moment.
            NegativeButtonCommand        = new Command(execute: async () =>
            {
                if (!NegativeButtonCommand.CanExecute(null))
                    return;
                await NavigationService
                     .NavigateBackAsync()
                     .ConfigureAwait(false);
            }, canExecute: CommandCanExecute);
            PositiveButtonCommand = new Command(execute: async () =>
            {
                if (!PositiveButtonCommand.CanExecute(null))
                    return;
                await NavigationService
                     .NavigateBackAsync()
                     .ConfigureAwait(false);
            }, canExecute: CommandCanExecute);
            NeutralButtonCommand = new Command(execute: async () =>
            {
                if (!NeutralButtonCommand.CanExecute(null))
                    return;
                await NavigationService
                     .NavigateBackAsync()
                     .ConfigureAwait(false);
            }, canExecute: CommandCanExecute);
        }

        [Reactive] public bool CloseWhenBackgroundIsClicked { get; private set; }

        [Reactive] public bool CloseWhenBackButtonIsClicked { get; private set; }

        [Reactive] public ICommand BackButtonClickedCommand { get; private set; }

        [Reactive] public ICommand BackgroundClickedCommand { get; private set; }

        [Reactive] public string NegativeButtonText { get; private set; }

        [Reactive] public ICommand NegativeButtonCommand { get; protected set; }

        [Reactive] public object NegativeButtonCommandParameter { get; protected set; }

        [Reactive] public bool NegativeButtonInputTransparent { get; protected set; }

        [Reactive] public string PositiveButtonText { get; private set; }

        [Reactive] public ICommand PositiveButtonCommand { get; protected set; }

        [Reactive] public object PositiveButtonCommandParameter { get; protected set; }

        [Reactive] public bool PositiveButtonInputTransparent { get; protected set; }

        [Reactive] public string NeutralButtonText { get; private set; }

        [Reactive] public ICommand NeutralButtonCommand { get; protected set; }

        [Reactive] public object NeutralButtonCommandParameter { get; protected set; }

        [Reactive] public bool NeutralButtonInputTransparent { get; protected set; }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Without a link of this type, every setting keeps its constructor default and all
            // button texts stay null.
            if (parameter is BasePopupDialogVMLink linkVm)
            {
                CloseWhenBackgroundIsClicked = linkVm.CloseWhenBackgroundIsClicked;
                CloseWhenBackButtonIsClicked = linkVm.CloseWhenBackButtonIsClicked;
                // The two click callbacks are copied as given, null included; the handlers below
                // call them with ?. so a null callback is simply skipped.
                BackButtonClickedCommand     = linkVm.BackButtonClickedCommand;
                BackgroundClickedCommand     = linkVm.BackgroundClickedCommand;
                // Texts and command parameters are copied even when null. A null command in the
                // link keeps the default navigate-back command, so that button still closes the
                // dialog.
                NegativeButtonText           = linkVm.NegativeButtonText;
                NegativeButtonCommand        = linkVm.NegativeButtonCommand ?? NegativeButtonCommand;
                NegativeButtonCommandParameter = linkVm.NegativeButtonCommandParameter;
                PositiveButtonText             = linkVm.PositiveButtonText;
                PositiveButtonCommand          = linkVm.PositiveButtonCommand ?? PositiveButtonCommand;
                PositiveButtonCommandParameter = linkVm.PositiveButtonCommandParameter;
                NeutralButtonText              = linkVm.NeutralButtonText;
                NeutralButtonCommand           = linkVm.NeutralButtonCommand ?? NeutralButtonCommand;
                NeutralButtonCommandParameter  = linkVm.NeutralButtonCommandParameter;
            }
        }

        public override bool OnBackgroundClicked()
        {
            // With background closing disabled, this returns false without running the callback or
            // the base handler.
            if (CloseWhenBackgroundIsClicked == false)
                return false;
            BackgroundClickedCommand?.Execute(null);
            return base.OnBackgroundClicked();
        }

        public override bool OnBackButtonPressed()
        {
            // The disabled case returns true here, the opposite of the background handler; under
            // the Xamarin.Forms back-button convention, true marks the press as handled.
            if (CloseWhenBackButtonIsClicked == false)
                return true;
            BackButtonClickedCommand?.Execute(null);
            return base.OnBackButtonPressed();
        }
    }
}

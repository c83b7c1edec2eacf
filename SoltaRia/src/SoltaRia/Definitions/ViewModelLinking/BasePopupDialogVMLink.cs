/*
 * Holds a popup dialog's settings: whether tapping the background or the back button closes it,
 * both true by default, commands for those taps, and text, command and command parameter for
 * negative, positive and neutral buttons. Everything is settable and unchecked.
 */
using System.Windows.Input;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class BasePopupDialogVMLink
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        public bool CloseWhenBackButtonIsClicked { get; set; } = true;

        public ICommand BackButtonClickedCommand { get; set; }

        public ICommand BackgroundClickedCommand { get; set; }

        public string NegativeButtonText { get; set; }

        public ICommand NegativeButtonCommand { get; set; }

        public object NegativeButtonCommandParameter { get; set; }

        public string PositiveButtonText { get; set; }

        public ICommand PositiveButtonCommand { get; set; }

        public object PositiveButtonCommandParameter { get; set; }

        public string NeutralButtonText { get; set; }

        public ICommand NeutralButtonCommand { get; set; }

        public object NeutralButtonCommandParameter { get; set; }
    }
}

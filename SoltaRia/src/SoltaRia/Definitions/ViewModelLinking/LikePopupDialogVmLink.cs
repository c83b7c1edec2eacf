using System.Windows.Input;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Like confirmation dialog: the usual buttons plus "do not ask again".
    /// </summary>
    public class LikePopupDialogVmLink : BasePopupDialogVMLink
    {
        public ICommand DoNotAskAgainCommand { get; set; }
    }

    public class LikePopupDialogVmLinkBuilder : PopupDialogVMLinkBuilder<LikePopupDialogVmLinkBuilder, LikePopupDialogVmLink>
    {
        public LikePopupDialogVmLinkBuilder SetDoNotAskAgainCommand(ICommand command)
        {
            Instance.DoNotAskAgainCommand = command;

            return this;
        }
    }
}

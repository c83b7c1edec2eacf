using System.Windows.Input;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Texts and optional extra action of the "request created" page.
    /// </summary>
    public class RequestCreatedSuccessVMLink
    {
        public string SuccessTitle { get; set; }

        public string SuccessDescription { get; set; }

        public string ButtonText { get; set; }

        public string ActionButtonText { get; set; }

        public ICommand ActionCommand { get; set; }
    }
}

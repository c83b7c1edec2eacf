/*
 * Success page shown after a request is created. Its texts and optional action command come from a
 * RequestCreatedSuccessVMLink passed to Prepare. The properties have private setters and raise no
 * change notices, so the values set in Prepare reach a view only when it reads them afterwards.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Common
{
    public class RequestCreatedSuccessViewModel : PageVM
    {
        public string Title { get; private set; }
        public string Description { get; private set; }
        public string ButtonText { get; private set; }
        public string ActionButtonText { get; private set; }
        public ICommand ActionCommand { get; private set; }

        public RequestCreatedSuccessViewModel(INavigationService navigationService, TalvoNex.Core.Services.Interfaces.IDialogService dialogService, TalvoNex.Core.Services.Interfaces.IDebuggerService debuggerService, TalvoNex.Core.Services.Interfaces.IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves all five properties at their defaults, null.
            if(parameter is RequestCreatedSuccessVMLink successLink)
            {
                Title = successLink.SuccessTitle;
                ButtonText = successLink.ButtonText;
                Description = successLink.SuccessDescription;
                ActionCommand = successLink.ActionCommand;
                ActionButtonText = successLink.ActionButtonText;
            }
        }
    }
}

/*
 * Base for pages that send a message by email. A subclass fills the shared Email request from its
 * fields in FillFields and can assign SendEmailCommand. SendEmailAsync calls FillFields, sends
 * Email through the email logic, returns to the previous page and shows a confirmation. Each
 * EditorText change is passed to OnEditorTextChanged for subclasses to react to.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.Email;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.Hotline
{
    public abstract class BaseHotlineViewModel : PageVM
    {
        private string _titleText;
        private string _editorText;

        public ICommand SendEmailCommand { get; protected set; }

        protected BaseHotlineViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IEmailLogic emailLogicService, 
            IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            EmailLogicService = emailLogicService;
            // One request object is created per view model and reused, and FillFields writes into
            // it before each send.
            Email = new EmailRequestModel();
        }
        
        public string TitleText
        {
            get => _titleText;
            set => SetProperty(ref _titleText, value);
        }

        public string EditorText
        {
            get => _editorText;
            set
            {
                SetProperty(ref _editorText, value);
                // Runs after the new text is stored, so an override sees the updated EditorText.
                OnEditorTextChanged();
            }
        }

        protected IEmailLogic EmailLogicService { get; }
        protected EmailRequestModel Email { get; }

        protected async Task SendEmailAsync()
        {
            var performableAction = new ViewModelPerformableAction(async () =>
            {
                State = PageStateType.MinorLoading;

                FillFields();

                // Attachments may be null, and the wait notice is shown only for a non-empty list.
                if(Email.Attachments?.Any() == true)
                    await DialogService.ShowSnackbarAsync(
                        "Отправка файлов может занять некоторое время, пожалуйста подождите...", false, 
                        5000);

                await EmailLogicService.SendAsync(Email, CancellationToken);

                await NavigationService.NavigateBackAsync(true);
                // The confirmation appears after the page has been left.
                DialogService.ShowSnackbar("Сообщение отправлено", false, 5000);
            });

            performableAction
                .IfShowSnackbar(true)
                .IfChangePageState(false)
                .OnFail(async ex =>
                {
                    State = PageStateType.Default;
                });

            await ExceptionHandler.PerformCatchableTask(performableAction, this);
        }

        protected virtual void OnEditorTextChanged()
        {
        }

        /// <summary>
        /// Must copy the page's input into Email. It runs inside the same action as the send, after
        /// MinorLoading is set.
        /// </summary>
        protected abstract void FillFields();

    }
}

/*
 * A page where the user types a free-text question and sends it. SendCommand refuses to send while
 * the page is invalid and shows the first validation message in a snackbar. Otherwise it posts the
 * question through IIdaLogic, opens a success page with fixed texts and trims the navigation stack
 * back toward IdaMainPage. Setting Question also raises a change for IsValid, so anything bound to
 * validity follows each edit.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.Faqs
{
    public class IdaAskFaqViewModel : PageVM
    {
        private readonly IIdaLogic _idaLogic;

        private string _question;

        public IdaAskFaqViewModel(INavigationService navigationService, IDialogService dialogService, 
            IDebuggerService debuggerService, IAnalyticsService analyticsService, 
            IIdaLogic idaLogic, NavigationExtensions navigationExtensions) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            _idaLogic = idaLogic;

            SendCommand = BuildPageVmCommand(async () =>
            {
                if (!IsValid)
                {
                    // Only the first entry of ValidationResult is shown, and nothing is sent or
                    // navigated.
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                    return;
                }

                // MinorLoading is set before the wrapped call and put back to Default only after
                // PerformCatchableTask has returned.
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Question is sent exactly as typed, with the page's CancellationToken.
                    await _idaLogic.AskFaqAsync(Question, CancellationToken);

                    await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage, 
                        new SoltaRia.Definitions.ViewModelLinking.RequestCreatedSuccessVMLink
                        {
                            SuccessTitle = "Вопрос отправлен",
                            ButtonText = "К сервису iDA",
                            SuccessDescription = "Ответ вы получите в течение 24 часов"
                        });

                    // This runs only after the success page has been pushed, so pages are removed
                    // beneath it and not from under the ask form mid-request.
                    navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.IdaMainPage);
                }).IfChangePageState(false).IfShowSnackbar(true));

                State = PageStateType.Default;
            });
        }

        public ICommand SendCommand { get; }

        [Required(ErrorMessage = "Введите вопрос")]
        public string Question
        {
            get => _question;
            set
            {
                SetProperty(ref _question, value);
                // IsValid depends on Question, so its change must be raised by hand on every set.
                OnPropertyChanged(nameof(IsValid));
            }
        }
    }
}

/*
 * Serves web-view pages that block their own navigation and instead offer to email a link to the
 * user. When opening a resource fails for any reason other than cancellation, OnFailSendEmailAsync
 * logs the error, shows a snackbar saying the resource is only reachable from the internal
 * network, and then asks whether to send the link. Confirming the prompt sends the subject and
 * text through EmailLogic under the page's cancellation token, and reports success or failure with
 * a snackbar.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

using DataModel.Requests.Email;
using SoltaRia.Services.Interfaces;

using System;
using System.Threading.Tasks;

using SoltaRia.Definitions;
using SoltaRia.ViewModels.Base;

using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public class BaseSendEmailPageVm : BaseWebViewViewModel
    {
        public BaseSendEmailPageVm(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IEmailLogic emailLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            EmailLogic = emailLogic;
        }

        /// <summary>
        /// Every navigation is reported as one to cancel, whatever the arguments.
        /// </summary>
        public override Func<WebNavigatingEventArgs, bool> NeedCancel => (navArgs) => true;

        protected IEmailLogic EmailLogic { get; }

        protected Task OnFailSendEmailAsync(Exception exception, string subject, string text)
        {
            DebuggerService.Log(exception, nameof(OnFailSendEmailAsync));

            // OperationCanceledException also covers TaskCanceledException, so a cancelled
            // operation is only logged, with no snackbar and no prompt.
            if (!(exception is OperationCanceledException))
            {
                DialogService.ShowSnackbar("Ресурс доступен только с рабочего места из внутренней сети");
                return SendEmailAsync(subject, text);
            }

            return Task.CompletedTask;
        }

        protected Task SendEmailAsync(string subject, string text)
        {
            // The returned task is the alert's own task; the send runs inside the callback passed
            // to it.
            return DialogService
                .DisplayModernAlertAsync(
                    null,
                    null,
                    "Отправить ссылку на вашу электронную почту?",
                    "Отправить",
                    "Отмена",
                    null,
                    null,
                    async () =>
                    {
                        // PerformCatchableTask routes any exception from the send to the handler
                        // below, so the success snackbar appears only after SendAsync completes
                        // without error.
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                            {
                                await EmailLogic.SendAsync(new EmailRequestModel
                                {
                                    Subject = subject,
                                    Text = text,
                                    From = "helpdesk@company.example"
                                }, CancellationToken);

                                DialogService.ShowSnackbar("Ссылка отправлена");
                                return;
                            }),
                        this, (ex) =>
                            {
                                // The failure handler only informs the user; it neither retries
                                // nor rethrows.
                                DialogService.ShowSnackbar("Не удалось отправить ссылку");
                                return Task.CompletedTask;
                            });
                    },
                    null
                );
        }
    }
}

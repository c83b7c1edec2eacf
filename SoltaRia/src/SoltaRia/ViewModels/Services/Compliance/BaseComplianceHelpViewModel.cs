/*
 * Abstract base view model for a help form that sends the user's message, with at most one picked
 * file attached, as an email. Its send command builds the request from EmailAddress, the
 * subclass's EmailSubject and MailText, and lets the subclass validate it. It then sends it
 * through the email logic, navigates back and shows a thank-you alert. Failures are routed through
 * ExceptionHandler with a snackbar. Subclasses supply the subject, IsFormValid and the validation
 * rule.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Input;
using DataModel.Requests.Email;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Compliance
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public abstract class BaseComplianceHelpViewModel : PageVM
    {
        private readonly IEmailLogic _emailLogic;
        private string _mailText;
        private string _emailAddress;
        public abstract bool IsFormValid { get; }
        protected abstract string EmailSubject { get; }

        public BaseComplianceHelpViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogic,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _emailLogic = emailLogic;

            // The command returns early when it reports it cannot execute, so a repeated tap while
            // a send is pending does nothing.
            SendMessageCommand = new Command(async () =>
            {
                // ================================ АНТИДОБИВАТЕЛЬ КЛИКА ========================================
                if (!SendMessageCommand.CanExecute(null)) return;
                // ================================ АНТИДОБИВАТЕЛЬ КЛИКА ========================================
                State = PageStateType.MinorLoading;
                var performableAction = new ViewModelPerformableAction(async () =>
                {
                    State = PageStateType.MinorLoading;

                    EmailRequestModel emailToSend = new EmailRequestModel
                    {
                        To = new List<string> {EmailAddress},
                        Subject = EmailSubject,
                        Text = MailText
                    };

                    // The attachment exists only when a file was picked. The whole file is read
                    // into memory and keyed by its file name.
                    if(FilePickerViewModel.File != null)
                        emailToSend.Attachments = new List<KeyValuePair<string, byte[]>>
                        {
                            new KeyValuePair<string, byte[]>(FilePickerViewModel.File.Filename, File.ReadAllBytes(FilePickerViewModel.File.FilePath))
                        };

                    // Validation runs after the attachment has already been read. A false result
                    // skips sending and navigation silently, but State is still reset afterwards.
                    if (!ValidateEmailModel(emailToSend)) return;

                    await _emailLogic.SendAsync(emailToSend, CancellationToken);
                    // Navigation waits until SendAsync completes, so the page stays open if
                    // sending throws.
                    await NavigationService.NavigateBackAsync(true);

                    DialogService.ShowPlatformShortAlert("Спасибо за Ваше обращение!");
                });

                performableAction.IfShowSnackbar(true);
                performableAction.IfChangePageState(false);

                await ExceptionHandler.PerformCatchableTask(performableAction, this, null);
                // State returns to Default once the handled task finishes, including after an
                // early validation return.
                State = PageStateType.Default;
            }, CommandCanExecute);

            // The picker is created after the command, which is safe because the command's lambda
            // reads FilePickerViewModel only when it executes.
            FilePickerViewModel = new FilePickerViewModel(fileUploadService, fileManagerService, DebuggerService)
            {
                ButtonText = "Прикрепить файл",
                DialogService = DialogService
            };
        }

        public FilePickerViewModel FilePickerViewModel { get; protected set; }

        public string EmailAddress
        {
            get => _emailAddress;
            set
            {
                _emailAddress = value;
                OnPropertyChanged();
            }
        }

        public string MailText
        {
            get => _mailText;
            set
            {
                _mailText = value;
                OnPropertyChanged();
                // IsFormValid is also raised so bindings re-read it whenever the text changes;
                // EmailAddress changes do not raise it.
                OnPropertyChanged(nameof(IsFormValid));
            }
        }

        protected abstract bool ValidateEmailModel(EmailRequestModel emailToSend);

        public ICommand SendMessageCommand { get; }
    }
}

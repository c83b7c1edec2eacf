/*
 * Holds the form of a feedback bottom sheet and sends it as an e-mail. OpinionWriteTapCommand
 * clears the comment, builds fresh file pickers and raises BottomSheetShouldAppearEvent for the
 * view. OpinionSendTapCommand mails the comment from the user's login, with the picked files as
 * attachments. When the send succeeds, it raises BottomSheetShouldDismissEvent, resets the form
 * and thanks the user. IsOpinionSending blocks a second send while one is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.Email;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// Page with the "your opinion matters" bottom sheet: a comment with files sent as an e-mail.
    /// </summary>
    public abstract class BaseFeedbackViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        /// <summary>
        /// Subject line of every feedback e-mail sent from here.
        /// </summary>
        private const string FEEDBACK_SUBJECT = "Обратная связь";

        private readonly ITrackingService _trackingService;
        /// <summary>
        /// These services are held lazily. They are resolved only when pickers are built or a
        /// message is sent.
        /// </summary>
        private readonly Lazy<IFileUploadService> _fileUploadService;
        private readonly Lazy<IFileManagerService> _fileManagerService;
        private readonly Lazy<IEmailLogic> _emailLogic;

        protected BaseFeedbackViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITrackingService trackingService,
            Lazy<IFileUploadService> fileUploadService,
            Lazy<IFileManagerService> fileManagerService,
            Lazy<IPlatformFileManagerService> platformFileManagerService,
            Lazy<IEmailLogic> emailLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _trackingService = trackingService;
            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;
            _emailLogic = emailLogic;

            // Opens the sheet with an empty form.
            OpinionWriteTapCommand = new AwaitableCommand(() =>
            {
                Comment = null;
                // A fresh pickers model drops any files picked for an earlier opinion that was
                // never sent.
                FilePickers = CreateFilePickers();
                _trackingService?.TrackEvent(TrackEventNameType.EventOnTouch, TrackEventType.Tap, nameof(OpinionWriteTapCommand));
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
                return Task.CompletedTask;
            });

            // Starts the empty picker slot, as its own tap would.
            OpinionAddFileTapCommand = new AwaitableCommand(() =>
            {
                // Starts the first slot without a file. If every slot is filled, or pickers were
                // never built, nothing happens.
                var emptyPicker = FilePickers?.FilePickersCollection.FirstOrDefault(picker => picker.File is null);
                emptyPicker?.EditDocCommand.Execute(emptyPicker);
                return Task.CompletedTask;
            });

            OpinionSendTapCommand = new AwaitableCommand(async () =>
            {
                // Ignores taps while a send is running and refuses empty or whitespace-only
                // comments.
                if (IsOpinionSending || string.IsNullOrWhiteSpace(Comment))
                    return;

                IsOpinionSending = true;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // Each picked file becomes one attachment pair of file name and content
                        // bytes. A null pickers model gives no attachments.
                        var files = FilePickers?.GetPickedFiles() ?? Enumerable.Empty<FilePickerViewModel>();
                        await _emailLogic.Value.SendAsync(new EmailRequestModel
                        {
                            From = UserContext?.Login,
                            Subject = FEEDBACK_SUBJECT,
                            Text = Comment,
                            Attachments = files
                                .Select(picker => new KeyValuePair<string, byte[]>(picker.File.Filename, picker.File.FileContent))
                                .ToList()
                        }, CancellationToken);

                        // These steps run only after SendAsync completes. If it throws, they are
                        // skipped, and the sheet and the form stay as they were.
                        BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
                        Comment = null;
                        FilePickers = CreateFilePickers();
                        DialogService.ShowPlatformShortAlert("Спасибо за Ваше обращение!");
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                // Cleared once PerformCatchableTask returns, which opens the guard above for the
                // next send.
                IsOpinionSending = false;
            });
        }

        #region -- Properties --

        public event EventHandler BottomSheetShouldAppearEvent;

        public event EventHandler BottomSheetShouldDismissEvent;

        [Reactive] public string Comment { get; set; }

        [Reactive] public FilePickersViewModel FilePickers { get; private set; }

        [Reactive] public bool IsOpinionSending { get; private set; }

        public ICommand OpinionWriteTapCommand { get; }

        public ICommand OpinionAddFileTapCommand { get; }

        public ICommand OpinionSendTapCommand { get; }

        #endregion

        private FilePickersViewModel CreateFilePickers()
        {
            // HasAddButton is off, so slots are started through OpinionAddFileTapCommand instead.
            return new FilePickersViewModel(DialogService, ExceptionHandler, DebuggerService,
                _fileUploadService.Value, _fileManagerService.Value, "Прикрепить файл")
            {
                HasAddButton = false
            };
        }
    }
}

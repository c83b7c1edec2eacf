/*
 * Backs a page that shows one to-do list report and lets a manager add or edit a comment on it.
 * Prepare reads a link parameter, wraps the report in ReportItemViewModel and decides whether the
 * comment editor starts open. OnAppearing then loads issue attachments, from the server when any
 * issue names a file without bytes, and builds read-only file pickers from them.
 * PostCommentCommand validates ManagerComment, sends it through IToDoListLogic, and on success
 * updates the wrapped report, calls the caller's callback and leaves edit mode. Page state is set
 * by hand around each async task rather than by the exception handler.
 */
using Autofac;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DataModelToDoList = DataModel.Responses.ToDoList;

namespace SoltaRia.ViewModels.Services.ToDoList.Details
{
    public class ToDoListViewReportViewModel : PageVM
    {
        private readonly IToDoListLogic _toDoListLogic;
        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;

        public ToDoListViewReportViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IToDoListLogic toDoListLogic, IFileUploadService fileUploadService, IFileManagerService fileManagerService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _toDoListLogic = toDoListLogic;
            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;

            PostCommentCommand = new Command(async () =>
            {
                // The command's own can-execute check is repeated here, so an invocation that
                // bypasses the binding still does nothing while CommandCanExecute is false.
                if (!PostCommentCommand.CanExecute(null))
                {
                    return;
                }

                // IfChangePageState(false) below leaves the state to this method, so MinorLoading
                // is set before the work and reset to Default at the end on every path, including
                // a validation failure.
                State = Definitions.Enums.PageStateType.MinorLoading;

                // The Required attribute on ManagerComment is the rule declared in this class, so
                // an empty or null comment fails and its error message is shown instead of
                // posting.
                if (!IsValid)
                {
                    DialogService.ShowSnackbar(ValidationResult.FirstOrDefault()?.ErrorMessage, true, 5000);
                }
                else
                {
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // A false result becomes an exception, so the success steps below are
                        // skipped and the failure goes through ExceptionHandler, which is
                        // configured here to show a snackbar.
                        if (!await _toDoListLogic.AddOrEditReportManagerComment(Report.Item.Id, _managerComment, CancellationToken))
                        {
                            throw new System.Exception();
                        }

                        // The label is picked before ManagerComment is overwritten: an empty
                        // stored comment means a new one was added, otherwise an existing one was
                        // changed.
                        var actionLabel = string.IsNullOrEmpty(Report.ManagerComment) ? "добавлен" : "изменен";

                        Report.ManagerComment = _managerComment;

                        // Lets the page that opened this one learn the new text; the callback may
                        // be absent.
                        _successAction?.Invoke(_managerComment);

                        DialogService.ShowPlatformShortAlert($"Комментарий успешно {actionLabel}");

                        IsEditManagerCommentMode = false;
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);
                }

                State = Definitions.Enums.PageStateType.Default;
            }, CommandCanExecute);

            AddQuickEmojiCommand = new Command<string>((string emoji) =>
            {
                // Appends through the property so the bound editor is notified; a null comment
                // plus an emoji yields just the emoji.
                ManagerComment += emoji;
            });

            EnterEditManagerCommentModeCommand = new Command(() =>
            {
                IsEditManagerCommentMode = true;
            });

            QuickEmojiCollection = new List<string> { char.ConvertFromUtf32(0x1F525), char.ConvertFromUtf32(0x1F44D), char.ConvertFromUtf32(0x1F44C), char.ConvertFromUtf32(0x1F4AF), char.ConvertFromUtf32(0x1F4AA), char.ConvertFromUtf32(0x1F44F), char.ConvertFromUtf32(0x1F9D0), char.ConvertFromUtf32(0x1F609) };
        }

        /// <summary>
        /// Callback taken from the link parameter in Prepare and invoked with the saved comment
        /// text after a successful post.
        /// </summary>
        private System.Action<string> _successAction;
        private string _managerComment;
        private bool _isEditManagerCommentMode;
        private IEnumerable<FilePickerViewModel> _reportFilePickers;

        public ReportItemViewModel Report { get; private set; }
        public string Author { get; private set; }
        /// <summary>
        /// Numbers issues from one in list order, so issues titled "Roof" and "Door" give "1. Roof"
        /// and "2. Door"; null when the report or its issues are missing.
        /// </summary>
        public IEnumerable<string> ReportIssues => Report?.Item?.Issues?
            .Select((x, i) => $"{i + 1}. {x.Title}");

        public bool CanPostComment { get; private set; }

        public IEnumerable<string> QuickEmojiCollection { get; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Комментарий не должен быть пустым")]
        public string ManagerComment
        {
            get => _managerComment;
            set
            {
                _managerComment = value;
                OnPropertyChanged(nameof(ManagerComment));
            }
        }

        public bool IsEditManagerCommentMode
        {
            get => _isEditManagerCommentMode;
            set
            {
                _isEditManagerCommentMode = value;
                OnPropertyChanged(nameof(IsEditManagerCommentMode));
            }
        }

        public IEnumerable<FilePickerViewModel> ReportFilePickers
        {
            get => _reportFilePickers;
            set
            {
                _reportFilePickers = value;
                OnPropertyChanged(nameof(ReportFilePickers));
            }
        }

        public ICommand PostCommentCommand { get; }
        public ICommand AddQuickEmojiCommand { get; }
        public ICommand EnterEditManagerCommentModeCommand { get; }

        public override async Task OnAppearing()
        {
            // Skips all loading when PageDidAppear is already true, so attachments are not fetched
            // again.
            if (PageDidAppear)
            {
                return;
            }

            State = Definitions.Enums.PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var issuesWithFiles = new List<DataModel.Common.FileModelByteArray>();

                // Files are fetched from the server only if some issue has a file name but no
                // data; otherwise the files already attached to issues are used as they are.
                if (Report?.Item?.Issues?.Any(x => !string.IsNullOrEmpty(x.File?.Name) && x.File?.Data == null) == true)
                {
                    issuesWithFiles = (await _toDoListLogic.GetReportFiles(Report.Item.Id, CancellationToken)).ToList();
                }
                else
                {
                    issuesWithFiles = Report?.Item?.Issues?.Where(x => x.File != null).Select(x => x.File).ToList();
                }

                if (issuesWithFiles.Any())
                {
                    var reportViewModels = new List<FilePickerViewModel>();

                    foreach (var reportByteArrayFile in issuesWithFiles)
                    {
                        reportViewModels.Add(new FilePickerViewModel(_fileUploadService, _fileManagerService, DebuggerService)
                        {
                            IsEditable = false,
                            IsViewable = true,
                            File = new Definitions.UploadedFileModel(reportByteArrayFile.Name, "remote", reportByteArrayFile.Data),
                            DialogService = DialogService
                        });

                        // Copies fetched bytes back onto the first issue with the same file name
                        // that still lacks data. Filled issues stop matching, so two issues both
                        // naming a.jpg receive the first and second fetched a.jpg in order.
                        var issueRespone = Report.Item.Issues
                                .FirstOrDefault(x => !string.IsNullOrEmpty(x.File?.Name) && x.File?.Name == reportByteArrayFile.Name && x.File?.Data == null);

                        if (issueRespone != null)
                        {
                            issueRespone.File.Data = reportByteArrayFile.Data;
                        }
                    }

                    // Pickers are assigned only when at least one file exists, so
                    // ReportFilePickers stays null for a report without attachments.
                    ReportFilePickers = reportViewModels;
                }
            })
            .IfChangePageState(false)
            .IfShowSnackbar(true), this);

            State = Definitions.Enums.PageStateType.Default;

            // The base call runs after the files are loaded and state is reset.
            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is Definitions.ViewModelLinking.ToDoListViewReportVMLink viewReportPageParam)
            {
                Report = new ReportItemViewModel(viewReportPageParam.Report);
                Author = viewReportPageParam.Author;
                CanPostComment = viewReportPageParam.CanPostComment;

                _successAction = viewReportPageParam.SuccessAction;

                // A comment already on the report counts as present when it is non-empty.
                var isValidComment = !string.IsNullOrEmpty(viewReportPageParam.Report?.ManagerComment);

                // The backing field is set without raising PropertyChanged. The editor opens only
                // when the user may post and no comment exists: CanPostComment true with comment
                // "ok" starts in view mode showing "ok".
                _isEditManagerCommentMode = CanPostComment && !isValidComment;

                if (isValidComment)
                {
                    ManagerComment = viewReportPageParam.Report?.ManagerComment;
                }
            }
        }
    }
}

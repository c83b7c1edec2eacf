/*
 * Shows the comment thread of one Remedy entity, lets the user add a comment with at most one
 * attached file, and opens a comment's author or files on tap. Prepare stores the entity id and
 * type, and every later call to the Remedy logic uses them. OnAppearing and SendCommentCommand
 * both reload the list through GetWorkDetails. AttachFileCommand stores a picked file in _file,
 * and SendCommentCommand sends it with the next comment.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using DataModel.Enums.Remedy;
using DataModel.Remedy;
using DataModel.Requests.Remedy;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
namespace SoltaRia.ViewModels.Services.Remedy.Actions
{
    public class CommentsViewModel: PageVM
    {
        /// <summary>
        /// This label is offered as an action-sheet option and is also compared against the
        /// returned choice to detect that the user picked it.
        /// </summary>
        private const string FILE_ACTION = "Прикреплённые файлы";
        private readonly IRemedyLogic _remedyLogic;
        private readonly IFileManagerService _fileManagerService;
        private readonly IFileUploadService _fileUploadService;
        /// <summary>
        /// GetWorkDetails clears and refills this collection instead of replacing it.
        /// </summary>
        private ObservableCollection<CommentsItemViewModel> _commentsCollection = new ObservableCollection<CommentsItemViewModel>();
        private string _attachedFileText;
        private string _entityNumber;
        private RemedyEntityType _remedyEntityType;
        /// <summary>
        /// Holds the pending attachment between AttachFileCommand and SendCommentCommand, and only
        /// one file at a time.
        /// </summary>
        private UploadedFileModel _file;

        public CommentsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IRemedyLogic remedyLogic,
            IFileManagerService fileManagerService,
            IFileUploadService fileUploadService) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _remedyLogic = remedyLogic;
            _fileManagerService = fileManagerService;
            _fileUploadService = fileUploadService;
            // _file and AttachedFileText are cleared before the post, but Comment is cleared only
            // after it succeeds. So a failed post drops the attachment and keeps the typed text.
            SendCommentCommand = BuildPageVmCommand(() => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                State = PageStateType.MinorLoading;
                var files = new List<WorkDetailFile>();
                if (_file is not null)
                {
                    files.Add(new WorkDetailFile(){FileData = _file.FileContent, Name = _file.Filename});
                    _file = null;
                    AttachedFileText = string.Empty;
                }
                var workDetails = new WorkDetailRequest
                {
                    Comment = Comment,
                    Date = System.DateTime.Now,
                    Id = _entityNumber,
                    Files = files
                };
                await _remedyLogic.PostDetailsAsync(_remedyEntityType, workDetails, CancellationToken);
                Comment = string.Empty;
                // Reloading shows the new entry in its SubmitDate position and refreshes
                // IsEditable.
                await GetWorkDetails();
            })
                .IfChangePageState(true)
                .IfShowSnackbar(true), this), null);

            // Builds up to two options. With none the tap does nothing, and with one the option
            // runs without a sheet. For example, a comment with files but no submitter name has
            // just the file option and goes straight to the file picker.
            CommentTapCommand = new Command<CommentsItemViewModel>(async item =>
            {
                var options = new List<string>();
                string result = string.Empty;
                if (!string.IsNullOrEmpty(item.WorkDetail.SubmitterName))
                {
                    options.Add(item.WorkDetail.CommentatorName);
                }

                if (item.WorkDetail.Files.Any())
                {
                    options.Add(FILE_ACTION);
                }
                switch (options.Count())
                {
                    case 0:
                        return;
                    case 1:
                        result = options[0];
                        break;
                    case > 0:
                        // The cancel label is passed as the sheet's cancel button, so it and null
                        // both end the tap.
                        result = await DialogService.DisplayActionSheet("Выберите действие", "Отмена", null, options.ToArray());
                        if (result is null || result == "Отмена")
                            return;
                        break;
                }

                // A choice equal to the commentator name opens that employee's details, keyed by
                // login.
                if (result == item.WorkDetail.CommentatorName)
                {
                    await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.WorkDetail.CommentatorLogin);
                }
                else if (result == FILE_ACTION)
                {
                    var files = item.WorkDetail.Files;

                    // The second sheet lists the comment's files by name.
                    var fileResult = await DialogService.DisplayActionSheet("Выберите файл", "Отмена", null,
                        files.Select(r => r.Name).ToArray());

                    if (fileResult is null || fileResult == "Отмена")
                        return;
                    
                    try
                    {
                        // The chosen file is found by name, so for duplicate names the first match
                        // is saved and opened.
                        var fileName =
                            await _fileManagerService.SaveFile(fileResult,
                                files.FirstOrDefault(r => r.Name == fileResult).FileData);
                        await _fileManagerService.OpenFileAsync(fileName);
                    }
                    catch (System.Exception exception)
                    {
                        // Save or open errors are logged only, and the user gets no message here.
                        DebuggerService.Log(exception, ".ctor");
                    }
                }
            });

            AttachFileCommand = new Command<CommentsItemViewModel>(async item => await ExceptionHandler.PerformCatchableTask(
                new PerformableAction(async() =>
                {
                    // Allows picking from camera, photos, video or files. A new pick replaces any
                    // earlier pending file.
                    _file = await _fileUploadService.UploadFile(FilePickType.Camera |
                                                                FilePickType.Photo |
                                                                FilePickType.Video | 
                                                                FilePickType.File,  
                                                        true, 
                        20971520L);
                    // A null result from the upload service clears the label.
                    AttachedFileText = _file is null ? string.Empty : "Прикреплённый файл: " + _file.Filename;
                }), this));
        }
        public ObservableCollection<CommentsItemViewModel> CommentsCollection
        {
            get => _commentsCollection;
            set
            {
                _commentsCollection = value;
                OnPropertyChanged(nameof(CommentsCollection));
            }
        }
        public string AttachedFileText
        {
            get => _attachedFileText;
            set
            {
                _attachedFileText = value;
                OnPropertyChanged(nameof(AttachedFileText));
            }
        }

        [Reactive] public string Comment { get; set; }
        [Reactive] public bool IsEditable { get; set; }

        public ICommand CommentTapCommand { get; }
        public ICommand SendCommentCommand { get; }
        public ICommand AttachFileCommand { get; }

        /// <summary>
        /// Loads only while PageDidAppear is false, so returning to the page keeps the current
        /// list.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear) return;
            State = PageStateType.Loading;
            await GetWorkDetails();
            await base.OnAppearing();
        }

        /// <summary>
        /// Must run before OnAppearing, because GetWorkDetails reads _entityNumber and
        /// _remedyEntityType. Any other parameter type leaves them unset.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            if (parameter is RemedyCommentsVMLink comments)
            {
                _entityNumber = comments.Id;
                _remedyEntityType = comments.RemedyEntityType;
            }
        }

        /// <summary>
        /// Fetches the entity's work details, sorts them ascending by SubmitDate, and rebuilds the
        /// list. It then asks whether comments can be added and sets State to NoData for an empty
        /// list or Default otherwise.
        /// </summary>
        private async Task GetWorkDetails()
        {
            var action = new ViewModelPerformableAction(async () =>
            {
                var data = (await _remedyLogic.GetWorkDetailsAsync(_remedyEntityType, _entityNumber, CancellationToken))
                    .OrderBy(r => r.SubmitDate).ToList();

                CommentsCollection.Clear();
                foreach (var detail in data)
                {
                    // Each item shares this page's CommentTapCommand, so taps on any row are
                    // handled here.
                    CommentsCollection.Add(new CommentsItemViewModel(detail)
                    {
                        CommentTapCommand = CommentTapCommand
                    });
                }

                IsEditable =
                    (await _remedyLogic.CheckWorkDetailsEditableAsync(_remedyEntityType, _entityNumber,
                        CancellationToken)).IsAvailable;
                if (CommentsCollection is null || !CommentsCollection.Any())
                    State = PageStateType.NoData;
                else
                    State = PageStateType.Default;
            });
            // Page-state handling is turned off for this action, and the body sets State itself.
            action.IfChangePageState(false);
            action
                .IfShowSnackbar(true)
                .OnFail(e =>
                {
                    // Any failure in fetching or checking editability sets State to AppError.
                    State = PageStateType.AppError;

                    return Task.FromResult(1);
                });

            await ExceptionHandler.PerformCatchableTask(action, this);
        }
    }
}

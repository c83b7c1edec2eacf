using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Directory;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;
using DataModel.Common;
using DataModel.Directory2;
using DataModel.Requests.ToDoList;
using DataModel.Responses.Directory;
using DataModel.Responses.ToDoList;

namespace SoltaRia.ViewModels.Services.ToDoList.Details
{
    public abstract class ToDoListBaseIssueViewModel : PageVM
    {
        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;
        private readonly IDirectoryLogic2 _directoryLogic;

        private string _title;
        private bool _isPrivate;
        private string _description;
        private DateTime? _deadline;
        /// <summary>
        /// Starts as an empty collection so the add-sub-issue command can read Count and call Add
        /// before Prepare runs; Prepare replaces it only for issues that are not New.
        /// </summary>
        private ObservableCollection<SubIssueItemViewModel> _subIssuesCollection = new ObservableCollection<SubIssueItemViewModel>();
        private IssueItemResponse _issue;
        private BaseUserModel _assignedTo;
        private IEnumerable<BaseUserModel> _possibleAssignedToUsers;

        protected ToDoListBaseIssueViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IToDoListLogic toDoListLogic,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            IDirectoryLogic2 directoryLogic,
            IMapper mapper) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            ToDoListLogic       = toDoListLogic;
            _fileUploadService  = fileUploadService;
            _fileManagerService = fileManagerService;
            _directoryLogic     = directoryLogic;
            Mapper              = mapper;

            // Binds a bool command parameter straight onto IsPrivate; GetRequest later sends the
            // flag only when the assignee is the current user.
            ChangeIsPrivateCommand = new Command<bool>((isPrivate) =>
            {
                IsPrivate = isPrivate;
            });

            // One shared instance is handed to every sub-issue item, created here or in Prepare,
            // so a tap on any item flips that item's IsIssueActive.
            SubIssueChangeStateCommand = new Command<SubIssueItemViewModel>((item) =>
            {
                item.IsIssueActive = !item.IsIssueActive;
            });
            // Also shared with every item, so an item's remove action takes it out of
            // SubIssuesCollection.
            SubIssueRemoveCommand = new Command<SubIssueItemViewModel>((item) =>
            {
                SubIssuesCollection.Remove(item);
            });

            AddSubIssueCommand = new Command(async () =>
            {
                // Calling Execute does not consult CanExecute, so the gate is re-checked by hand
                // before the popup opens.
                if (!AddSubIssueCommand.CanExecute(null))
                    return;

                // Declared as null first so the lambda below can refer to its own CanExecute.
                ICommand positiveButtonCommand = null;
                positiveButtonCommand = new Command<string>(async (value) =>
                {
                    if (!positiveButtonCommand.CanExecute(value))
                        return;

                    State = PageStateType.MinorLoading;

                    // Numbering continues from the current count: with three sub-issues in the
                    // list the new one gets CollectionNumber 4.
                    var subIssue = new SubIssueItemViewModel(new ExtendedIssueItem
                    {
                        Title           = value,
                        CollectionNumber = _subIssuesCollection.Count + 1,
                        IssueState      = ToDoListIssueStateType.New
                    })
                    {
                        IsIssueActive     = true,
                        ChangeStateCommand = SubIssueChangeStateCommand,
                        RemoveCommand      = SubIssueRemoveCommand
                    };

                    // An item that reports itself invalid only shows its first validation message,
                    // and the popup stays open for another try; a valid item is added and then the
                    // popup is closed.
                    if (!subIssue.IsValid)
                    {
                        DialogService.ShowSnackbar(subIssue.ValidationResult?.FirstOrDefault()?.ErrorMessage, false);
                    }
                    else
                    {
                        SubIssuesCollection.Add(subIssue);

                        await NavigationService.NavigateBackAsync(true);
                    }
                    // Reset in both branches so the page never stays in MinorLoading after a
                    // confirm.
                    State = PageStateType.Default;
                }, (value) =>
                {
                    return CommandCanExecute();
                });

                // Configures the entry popup: cancel and confirm labels, entry title and
                // placeholder, with the confirm button wired to the command above that receives
                // the typed text.
                var addSubIssueEntryScope = new EntryPopupDialogVMLinkBuilder()
                                                .SetNegativeButtonText("Отменить")
                                                .SetPositiveButtonText("Добавить")
                                                .SetPositiveButtonCommand(positiveButtonCommand)
                                                .SetEntryTitle("Название подзадачи")
                                                .SetEntryPlaceholder("Введите название подзадачи")
                                                .Build();

                await NavigationService.NavigatePopupAsync(PageType.EntryDialogPage, addSubIssueEntryScope);
            }, () => CommandCanExecute());

            AssignedToTapCommand = new Command(async () =>
            {
                if (!AssignedToTapCommand.CanExecute(null))
                    return;

                // MinorLoading covers building the candidate list and pushing the list page, and
                // is reset to Default once NavigateAsync returns.
                State = PageStateType.MinorLoading;

                ICommand subordinateTapCommand = null;
                subordinateTapCommand = new Command<EmployeeItemViewModel>(async (item) =>
                {
                    if (!subordinateTapCommand.CanExecute(item))
                        return;

                    // Assignees are compared by Login. Picking a different person while sub-issues
                    // exist asks for confirmation, and declining returns with nothing changed.
                    // Picking the same login skips both the prompt and the clearing below.
                    if (item.BaseUserModel?.Login != AssignedTo?.Login && 
                        SubIssuesCollection?.Any() == true &&
                        !await DialogService.DisplayAlert("Внимание", "Данное действие повлечет удаление всех подзадач", "Удалить", "Отмена"))
                        return;
                    
                    // Sub-issues are cleared whenever the login changes; with an empty collection
                    // this is simply a no-op.
                    if (item.BaseUserModel?.Login != AssignedTo?.Login)
                        SubIssuesCollection?.Clear();

                    State = PageStateType.MinorLoading;

                    // The list page is closed first, and AssignedTo is set afterwards, so its
                    // dependent notifications fire on the returning page.
                    await NavigationService.NavigateBackAsync(true);

                    AssignedTo = item.BaseUserModel;

                    State = PageStateType.Default;
                }, (item) =>
                {
                    return CommandCanExecute();
                });

                // Each candidate is wrapped in an EmployeeItemViewModel that carries the selection
                // command; a null candidate list yields an empty page instead of an exception.
                var subordinates = new ShowAllVMLink(new ObservableCollection<BaseViewModel>(PossibleAssignedToUsers?.Select(item => new EmployeeItemViewModel(item) { EmployeeTapCommand = subordinateTapCommand }) ?? new List<EmployeeItemViewModel>()),
                                                     new DataTemplate(() =>
                                                     {
                                                         return new ViewCell() { View = new EmployeeItemView() };
                                                     }))
                {
                    Title = "Исполнитель задачи"
                };

                await NavigationService.NavigateAsync(PageType.ShowAllListPage, subordinates);

                State = PageStateType.Default;
            }, () => CommandCanExecute());

            // IssueState is abstract and is read here, inside the base constructor, so an override
            // must not depend on fields that a subclass constructor sets. The picker is editable
            // unless the state is Closed.
            IssueFilePickerVm = new FilePickerViewModel(_fileUploadService, _fileManagerService, DebuggerService)
            {
                IsEditable   = IssueState != ToDoListIssueStateType.Closed,
                IsViewable   = true,
                DialogService = DialogService
            };
        }

        public FilePickerViewModel IssueFilePickerVm { get; }
        
        public IssueItemResponse Issue
        {
            get => _issue;
            // Only Prepare assigns the issue, from the navigation link.
            private set
            {
                _issue = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// With AllowEmptyStrings false, RequiredAttribute rejects null, empty and whitespace-only
        /// titles.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Поле \"Название задачи\" должно быть заполнено")]
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }

        public bool IsPrivate
        {
            get => _isPrivate;
            set
            {
                _isPrivate = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<SubIssueItemViewModel> SubIssuesCollection
        {
            get => _subIssuesCollection;
            set
            {
                _subIssuesCollection = value;
                OnPropertyChanged();
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                OnPropertyChanged();
            }
        }

        public DateTime? Deadline
        {
            get => _deadline;
            set
            {
                _deadline = value;
                OnPropertyChanged();
            }
        }

        public BaseUserModel AssignedTo
        {
            get => _assignedTo;
            // Besides itself, raises change notifications for the four flags whose overrides may
            // read AssignedTo, so bound visibility refreshes whenever the assignee changes.
            set
            {
                _assignedTo = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(CanViewIsPrivate));
                OnPropertyChanged(nameof(CanViewIsPrivateUnderline));
                OnPropertyChanged(nameof(CanChangeSubIssues));
                OnPropertyChanged(nameof(CanViewSubIssues));
            }
        }

        public IEnumerable<BaseUserModel> PossibleAssignedToUsers
        {
            get => _possibleAssignedToUsers;
            // Filled only by OnAppearing; CanViewAssignedTo is notified because it may depend on
            // this list.
            private set
            {
                _possibleAssignedToUsers = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(CanViewAssignedTo));
            }
        }

        /// <summary>
        /// Subclasses decide these flags. CanChangeSubIssues is also copied into each loaded
        /// sub-issue item in Prepare, so a later change to it does not reach existing items.
        /// </summary>
        public abstract bool CanChangeSubIssues { get; }
        public abstract bool CanViewSubIssues { get; }
        public abstract bool CanViewAssignedTo { get; }
        public abstract bool CanViewIsPrivate { get; }
        /// <summary>
        /// Defaults to CanViewIsPrivate and is notified together with it from the AssignedTo
        /// setter.
        /// </summary>
        public virtual bool CanViewIsPrivateUnderline => CanViewIsPrivate;
        public abstract ToDoListIssueStateType IssueState { get; }

        protected IToDoListLogic ToDoListLogic { get; }
        protected IMapper Mapper { get; }

        public ICommand ChangeIsPrivateCommand { get; }
        public ICommand SubIssueChangeStateCommand { get; }
        public ICommand SubIssueRemoveCommand { get; }

        /// <summary>
        /// AssignedToTapCommand has a protected setter because Prepare sets it to null when the
        /// link fixes the assignee.
        /// </summary>
        public ICommand AddSubIssueCommand { get; set; }
        public ICommand SaveIssueCommand { get; protected set; }
        public ICommand AssignedToTapCommand { get; protected set; }

        public override async Task OnAppearing()
        {
            // Makes the candidate loading run only once, not on every return to the page.
            if (PageDidAppear)
                return;
            
            // Only New and Existed issues load assignee candidates; any other state goes straight
            // to Default.
            if (IssueState == ToDoListIssueStateType.New || IssueState == ToDoListIssueStateType.Existed)
            {
                State = PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    var possibleAssignedToUsers = new List<BaseUserModel>();

                    // The current user is always added at index 0, followed by the mapped
                    // subordinates sorted by Name. For example, subordinates B and A give [current
                    // user, A, B], so First() below cannot hit an empty list.
                    possibleAssignedToUsers.Add(await _directoryLogic.GetUserDetailsAsync(CancellationToken));
                    possibleAssignedToUsers.AddRange(Mapper.Map<IEnumerable<BaseUserModel>>
                                                                (await _directoryLogic.GetSubordinatesAsync(UserContext.Login, CancellationToken))
                                                          .OrderBy(x => x.Name));

                    PossibleAssignedToUsers = possibleAssignedToUsers;

                    // The default assignee applies only to new issues that are still unassigned,
                    // which leaves an assignee fixed earlier by Prepare untouched.
                    if (IssueState == ToDoListIssueStateType.New && AssignedTo == null)
                        AssignedTo = PossibleAssignedToUsers.First();

                    State = PageStateType.Default;
                }), this);
            }
            else
            {
                State = PageStateType.Default;
            }

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Parameters of any other type leave every field as it was.
            if (parameter is ToDoListIssueVMLink viewModel)
            {
                Issue = viewModel.Issue;

                // Existing issues copy their stored fields. New issues keep their blank fields and
                // take only an optional fixed assignee.
                if (IssueState != ToDoListIssueStateType.New)
                {
                    Title       = viewModel.Issue.Title;
                    IsPrivate   = viewModel.Issue.IsPrivate;
                    Description = viewModel.Issue.Description;
                    Deadline    = viewModel.Issue.Deadline;

                    // Items are numbered by position from 1, and each takes this screen's
                    // IssueState. CanChangeSubIssues is read here, while AssignedTo still holds
                    // its earlier value, because AssignedTo is assigned only further down. A null
                    // SubIssues list gives an empty collection.
                    SubIssuesCollection = new ObservableCollection<SubIssueItemViewModel>(viewModel.Issue.SubIssues
                                                                                              ?.Select((x, i) =>
                                                                                               {
                                                                                                   var subIssueModel = Mapper.Map<ExtendedIssueItem>(x);
                                                                                                   subIssueModel.CollectionNumber = i + 1;
                                                                                                   subIssueModel.IssueState = IssueState;
                                                                                                   return new SubIssueItemViewModel(subIssueModel)
                                                                                                   {
                                                                                                       ChangeStateCommand = SubIssueChangeStateCommand,
                                                                                                       RemoveCommand      = SubIssueRemoveCommand,
                                                                                                       CanChangeSubIssue  = CanChangeSubIssues
                                                                                                   };
                                                                                               }) ?? new List<SubIssueItemViewModel>());
                    
                    // The picker gets a file only when the stored issue has one.
                    if (viewModel.Issue.File != null)
                    {
                        IssueFilePickerVm.File = new UploadedFileModel(viewModel.Issue.File.Name,
                                                                       "remote",
                                                                       viewModel.Issue.File.Data);
                    }

                    AssignedTo = viewModel.Issue.AssignedTo;
                }
                else
                {
                    // A link that carries an assignee fixes it and removes the tap command, so the
                    // picker cannot be reopened through it. Because AssignedTo is then non-null,
                    // OnAppearing keeps this assignee instead of defaulting to the current user.
                    if (viewModel.AssignedTo != null)
                    {
                        AssignedTo = viewModel.AssignedTo;
                        AssignedToTapCommand = null;
                    }
                }
            }
        }

        protected CreateOrEditIssueRequest GetRequest()
        {
            // SpecifyKind only relabels the value and does not convert it, so a picked 18:00 is
            // sent as 18:00 UTC. A missing deadline stays null.
            DateTime? deadline = Deadline.HasValue ? DateTime.SpecifyKind(Deadline.Value, DateTimeKind.Utc) : (DateTime?)null;

            var request = new CreateOrEditIssueRequest
            {
                Title       = Title,
                Description = Description,
                Deadline    = deadline
            };

            // Privacy is sent only for self-assigned issues. With IsPrivate true and a subordinate
            // as assignee, the request carries false.
            request.IsPrivate = AssignedTo?.Login == UserContext.Login && IsPrivate;
            // Each sub-issue is reduced to its title and the ClosedAt of its underlying item.
            request.SubIssues = SubIssuesCollection
                                    ?.Select(x => new CreateSubIssueRequest
                                                {
                                                    Title = x.Title,
                                                    ClosedAt = x.Item.ClosedAt
                                                })
                                    .ToList();
            request.AssignedTo = AssignedTo?.Login;

            // The request carries a file only when the picker currently holds one.
            request.File = IssueFilePickerVm.File != null ? 
                                new FileModelByteArray
                                {
                                    Name = IssueFilePickerVm.File.Filename,
                                    Data = IssueFilePickerVm.File.FileContent
                                } : null;
            
            return request;
        }
    }
}

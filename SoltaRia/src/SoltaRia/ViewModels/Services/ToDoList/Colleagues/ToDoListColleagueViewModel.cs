using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using DataModel.Directory2;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using Plugin.Segmented.Control;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ToDoList.Colleagues
{
    public class ToDoListColleagueViewModel : PageVM
    {
        private ObservableCollection<IssueItemViewModel> _issuesCollection;
        private ObservableCollection<EmployeeItemViewModel> _subordinatesCollection;
        private readonly IToDoListLogic _toDoListLogic;
        private readonly IDirectoryLogic2 _directoryLogic;
        private const string SEGMENT_ISSUES = "Задачи";
        private const string SEGMENT_REPORTS = "Отчеты";
        private const string SEGMENT_SUBORDINATES = "Подчиненные";
        /// <summary>
        /// Set only in Prepare. It decides whether the issues segment is offered, whether reports
        /// carry a seen state, whether the report page allows commenting, and whether opening an
        /// unseen report marks it viewed.
        /// </summary>
        private bool _isColleagueManager;
        /// <summary>
        /// Comes from the navigation link and is invoked only after a report has been successfully
        /// marked as viewed.
        /// </summary>
        private Action _colleagueReportSuccessTapAction;
        /// <summary>
        /// Starts as an empty collection, while the issues and subordinates collections stay null
        /// until their first load.
        /// </summary>
        private ObservableCollection<ReportItemViewModel> _reportsCollection = new ObservableCollection<ReportItemViewModel>();

        //Issues commands
        public ICommand IssueTapCommand { get; private set; }

        public ICommand CreateIssueCommand { get; private set; }

        public ObservableCollection<IssueItemViewModel> IssuesCollection
        {
            get => _issuesCollection;
            set
            {
                _issuesCollection = value;
                OnPropertyChanged(nameof(IssuesCollection));
            }
        }

        private void InitIssuesCommands()
        {
            IssueTapCommand = new Command<IssueItemViewModel>(async item =>
                {
                    // Command.Execute does not consult CanExecute by itself, so each handler
                    // applies the CommandCanExecute guard explicitly.
                    if (!IssueTapCommand.CanExecute(item))
                        return;

                    State = PageStateType.MinorLoading;
                    // Active issues open the colleague issue page; all others open the view-issue
                    // page.
                    var pageType = item.IsIssueActive
                        ? PageType.ToDoListColleagueIssuePage
                        : PageType.ToDoListColleagueViewIssuePage;
                    await NavigationService.NavigateAsync(pageType,
                        new ToDoListIssueVMLink {Issue = item.Item},
                        true);
                    State = PageStateType.Default;
                },
                item => CommandCanExecute());

            CreateIssueCommand = new Command(async () =>
            {
                if (!CreateIssueCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;
                await NavigationService.NavigateAsync(PageType.ToDoListCreateIssuePage,
                    new ToDoListIssueVMLink {AssignedTo = Colleague},
                    true);
                State = PageStateType.Default;
            }, CommandCanExecute);
        }

        private Task GetIssues()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () =>
                {
                    var response = await _toDoListLogic.GetIssues(CancellationToken, Colleague?.Login);
                    // Private issues are dropped, and issues without a ReportId sort first (key
                    // -1). Within each group, the most recent ClosedAt comes first, and a null
                    // ClosedAt counts as MaxValue, so open issues lead. Ties go to the earliest
                    // deadline, with a null deadline last. Example: open issue due Monday, open
                    // issue with no deadline, then a closed issue. A null response gives an empty
                    // collection.
                    IssuesCollection = new ObservableCollection<IssueItemViewModel>(response?
                        .Where(x => !x.IsPrivate)
                        .OrderBy(x => (x.ReportId == null) ? -1 : 1)
                        .ThenByDescending(x => x.ClosedAt ?? DateTime.MaxValue)
                        .ThenBy(x => x.Deadline ?? DateTime.MaxValue)
                        .Select(x => new IssueItemViewModel(x, UserContext.Login)
                        {
                            TapCommand = IssueTapCommand
                        }) ?? new List<IssueItemViewModel>());
                }), this);
        }

        //Reports commands
        public ICommand ReportItemTapCommand { get; private set; }

        public ObservableCollection<ReportItemViewModel> ReportsCollection
        {
            get => _reportsCollection;
            set
            {
                _reportsCollection = value;
                OnPropertyChanged(nameof(ReportsCollection));
            }
        }

        private void InitReportsCommands()
        {
            ReportItemTapCommand = new Command<ReportItemViewModel>(async item =>
                {
                    if (!ReportItemTapCommand.CanExecute(item))
                        return;

                    State = PageStateType.MinorLoading;
                    // Managers may post a comment. The SuccessAction copies the returned comment
                    // onto the tapped item so the list reflects it without reloading.
                    await NavigationService.NavigateAsync(PageType.ToDoListViewReportPage, 
                        new ToDoListViewReportVMLink(item.Item)
                        {
                            Author = Colleague.Name,
                            CanPostComment = _isColleagueManager,
                            SuccessAction = comment =>
                            {
                                item.ManagerComment = comment;
                            }
                        }, true);

                    // Marking as viewed is not awaited, so State returns to Default without
                    // waiting for the server call.
                    if (!item.IsSeen && _isColleagueManager)
                    {
                        ExceptionHandler.PerformCatchableTask(
                            new PerformableAction(async () =>
                            {
                                bool result = await _toDoListLogic.MarkReportAsViewed(item.Item.Id,
                                    CancellationToken);
                                // Throwing on a false result hands the failure to ExceptionHandler
                                // and skips the two updates below, so the item stays unseen and
                                // the callback is not fired.
                                if (!result) throw new Exception();

                                item.IsSeen = true;
                                _colleagueReportSuccessTapAction?.Invoke();
                            }), this);
                    }
                    
                    State = PageStateType.Default;
                },
                item => CommandCanExecute());
        }

        private Task GetReports()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () =>
                {
                    // Unlike GetIssues, this dereferences Colleague directly, so Prepare must
                    // already have supplied a colleague.
                    var response = await _toDoListLogic.GetReports(CancellationToken, Colleague.Login);
                    ReportsCollection = new ObservableCollection<ReportItemViewModel>(response
                        ?.Select(x =>
                        {
                            var reportItem = new ReportItemViewModel(x)
                            {
                                TapCommand = ReportItemTapCommand
                            };
                            // For non-managers, IsSeen keeps the ReportItemViewModel default
                            // instead of reflecting whether the manager has viewed the report.
                            if (_isColleagueManager)
                                reportItem.IsSeen = x.IsViewedByManager;
                            return reportItem;
                        })
                        .OrderByDescending(x => x.Item?.ReportedAt)
                        .ToList() ?? new List<ReportItemViewModel>());
                }), this);
        }

        public ICommand SubordinateTapCommand { get; private set; }

        public ObservableCollection<EmployeeItemViewModel> SubordinatesCollection
        {
            get => _subordinatesCollection;
            set
            {
                _subordinatesCollection = value;
                OnPropertyChanged(nameof(SubordinatesCollection));
            }
        }

        private void InitSubordinatesCommands()
        {
            SubordinateTapCommand = new Command<EmployeeItemViewModel>(async item =>
                {
                    if (!SubordinateTapCommand.CanExecute(item))
                        return;

                    State = PageStateType.MinorLoading;
                    // Opens this same page type for the tapped subordinate, so the hierarchy can
                    // be walked down level by level.
                    await NavigationService.NavigateAsync(PageType.ToDoListColleaguePage,
                        new ToDoListColleagueVMLink(item.BaseUserModel),
                        true);
                    State = PageStateType.Default;
                },
                item => CommandCanExecute());
        }

        private Task GetSubordinates()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () =>
                {
                    var response = await _directoryLogic.GetSubordinatesWithSubordinatesQuantity(
                        Colleague.Login, CancellationToken);
                    
                    SubordinatesCollection = new ObservableCollection<EmployeeItemViewModel>(response
                        ?.Select(x => new EmployeeItemViewModel(x)
                        {
                            EmployeeTapCommand = SubordinateTapCommand,
                            HasSubordinates = x.SubordinatesQuantity > 0
                        })
                        .OrderBy(x => x.Name)
                        .ToList() ?? new List<EmployeeItemViewModel>());
                }), this);
        }

        public ICommand SegmentSelectedCommand { get; }

        public ToDoListColleagueViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IToDoListLogic toDoListLogic,
            IDirectoryLogic2 directoryLogic) :
            base(navigationService,
                dialogService,
                debuggerService,
                analyticsService)
        {
            _toDoListLogic = toDoListLogic;
            _directoryLogic = directoryLogic;
            SegmentSelectedCommand = new Command(() =>
            {
                if (!SegmentSelectedCommand.CanExecute(null))
                    return;

                // The segment set varies (issues only for managers, subordinates only when any
                // exist), so the selection is resolved by the option's text rather than by a fixed
                // index. An out-of-range index or a null collection yields null, and no case
                // matches.
                var value = SegmentedControlOptionsCollection?.ElementAtOrDefault(SelectedSegment)?.Text;

                switch (value)
                {
                    case SEGMENT_ISSUES:
                        IsIssuesVisible = true; return;
                    case SEGMENT_REPORTS:
                        IsReportsVisible = true; return;
                    case SEGMENT_SUBORDINATES:
                        IsSubordinatesVisible = true; return;
                }
            }, CommandCanExecute);

            NavigateBackCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.Loading;

                // Unsubscribing before leaving stops the handler from reloading issues for a page
                // that is gone.
                MessagingCenter.Instance.Unsubscribe<string>(this,
                    "ColleaguesIssuesShouldBeUpdated");

                await NavigationService.NavigateBackAsync(true);

                State = PageStateType.Default;
            });
            InitIssuesCommands();
            InitReportsCommands();
            InitSubordinatesCommands();

            // Requests are ignored unless State is Default, so a refresh never overlaps the
            // initial load, a navigation or another refresh.
            MessagingCenter.Instance.Subscribe<string>(this, "ColleaguesIssuesShouldBeUpdated",
                async message =>
                {
                    if (State != PageStateType.Default)
                        return;

                    State = PageStateType.MinorLoading;

                    await GetIssues();

                    State = PageStateType.Default;
                });
        }

        public BaseUserModel Colleague { get; private set; }
        public int SelectedSegment { get; set; }
        private bool _isIssuesVisible;
        /// <summary>
        /// Reports are shown by default; OnAppearing switches managers to issues.
        /// </summary>
        private bool _isReportsVisible = true;
        private bool _isSubordinatesVisible;
        private IEnumerable<SegmentedControlOption> _segmentedControlOptionsCollection;

        public IEnumerable<SegmentedControlOption> SegmentedControlOptionsCollection
        {
            get => _segmentedControlOptionsCollection;
            set
            {
                _segmentedControlOptionsCollection = value;
                OnPropertyChanged(nameof(SegmentedControlOptionsCollection));
                OnPropertyChanged(nameof(IsSegmentedControlVisible));
            }
        }

        public bool IsSegmentedControlVisible
        {
            // Shown only with two or more options. A non-manager whose colleague has no
            // subordinates gets only the reports segment, so the control is hidden.
            get => SegmentedControlOptionsCollection?.Count() > 1;
        }

        public bool IsIssuesVisible
        {
            get => _isIssuesVisible;
            set
            {
                _isIssuesVisible = value;
                OnPropertyChanged(nameof(IsIssuesVisible));
                
                // Setting true clears the other two flags, and those setters receive false, so
                // they do not recurse. Setting false touches nothing else, so all three can end up
                // hidden.
                if (value)
                    IsReportsVisible = IsSubordinatesVisible = false;
            }
        }

        public bool IsReportsVisible
        {
            get => _isReportsVisible;
            set
            {
                _isReportsVisible = value;
                OnPropertyChanged(nameof(IsReportsVisible));
                
                if (value)
                    IsIssuesVisible = IsSubordinatesVisible =  false;
            }
        }

        public bool IsSubordinatesVisible
        {
            get => _isSubordinatesVisible;
            set
            {
                _isSubordinatesVisible = value;
                OnPropertyChanged(nameof(IsSubordinatesVisible));
                
                if (value)
                    IsIssuesVisible = IsReportsVisible =  false;
            }
        }

        public override async Task OnAppearing()
        {
            // Once PageDidAppear is set, the load is skipped, so returning from a detail page does
            // not reload the lists.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            var segmentedControlOptions = new List<SegmentedControlOption>()
            {
                new SegmentedControlOption
                {
                    Text = SEGMENT_REPORTS
                }
            };

            // Insert at index 0 puts issues first, e.g. a manager with subordinates gets issues,
            // reports, subordinates.
            if (_isColleagueManager)
            {
                segmentedControlOptions.Insert(0, new SegmentedControlOption
                {
                    Text = SEGMENT_ISSUES
                });
                IsIssuesVisible = true;
            }

            await ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    // The loads run one after another. Issues are fetched even for non-managers,
                    // although their segment is not offered.
                    await GetIssues();
                    await GetReports();
                    await GetSubordinates();

                    // Reads the field that GetSubordinates has just assigned; a null or empty
                    // result leaves the segment out.
                    if (_subordinatesCollection?.Any() == true)
                    {
                        segmentedControlOptions.Add(new SegmentedControlOption
                        {
                            Text = SEGMENT_SUBORDINATES
                        });
                    }

                    // Assigning the options here also raises IsSegmentedControlVisible, because
                    // the property setter notifies both.
                    SegmentedControlOptionsCollection = segmentedControlOptions;

                    State = PageStateType.Default;
                }), this);

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves Colleague and the manager flag unset.
            if (parameter is ToDoListColleagueVMLink vmLink)
            {
                Colleague = vmLink.Colleague;
                _isColleagueManager = vmLink.IsColleagueManager;
                _colleagueReportSuccessTapAction = vmLink.SubordinateReportSuccessTapAction;
            }

        }

        public override bool OnBackButtonPressed()
        {
            // The hardware back button removes the subscription the same way NavigateBackCommand
            // does.
            MessagingCenter.Instance.Unsubscribe<string>(this,
                "ColleaguesIssuesShouldBeUpdated");

            return base.OnBackButtonPressed();
        }
    }
}

/*
 * Drives a three-segment to-do screen: issues, reports and colleagues. Issues are fetched through
 * _toDoListLogic, wrapped once into item view models that carry this page's tap and state-change
 * commands, and then split into a grouped "assigned to me" list and a flat "assigned by me" list.
 * Unfiltered copies of both lists are cached so that a filter reset can restore them without a
 * reload. Reports and colleagues load lazily when their segment is selected, and colleagues also
 * load after the first successful issue load. A filters popup link applies a state filter and a
 * time filter to the in-memory issues of the visible tab, and a messaging subscription reloads
 * issues until the page is left.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.ToDoList;
using FFImageLoading.Svg.Forms;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using Xamarin.Forms.Internals;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ToDoList
{
    /// <summary>
    /// Page view model whose bottom-sheet contract is met by two events: the info toolbar item
    /// raises BottomSheetShouldAppearEvent, and CloseInfoButtonCommand raises
    /// BottomSheetShouldDismissEvent for whatever has subscribed to them.
    /// </summary>
    public class ToDoListViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        #region Properties

        /// <summary>
        /// Title and body pairs for the info sheet, built once in the constructor and never changed
        /// afterwards.
        /// </summary>
        public IEnumerable<Tuple<string, string>> HowToCollection { get; }
        /// <summary>
        /// Assigned in InitIssuesCommands. ConvertIssuesToViewModels copies this reference into
        /// every issue item, so it must exist before any issue is loaded, which the constructor
        /// order ensures.
        /// </summary>
        public ICommand IssueTapCommand { get; private set; }
        public ICommand CreateReportCommand { get; private set; }
        /// <summary>
        /// Starts the lazy load of the reports or colleagues segment, based on the value of
        /// SelectedSegment.
        /// </summary>
        public ICommand SegmentSelectedCommand { get; }
        public ICommand CloseInfoButtonCommand { get; }
        public ICommand ReportItemTapCommand { get; private set; }
        /// <summary>
        /// This command has no can-execute predicate, so a pull-to-refresh runs even while another
        /// command has State set to a loading value.
        /// </summary>
        public ICommand RefreshCollectionCommand { get; }
        /// <summary>
        /// Captured by each subordinate EmployeeItemViewModel when GetColleagues builds the groups,
        /// so InitColleaguesCommands must run before that happens.
        /// </summary>
        public ICommand SubordinateTapCommand { get; private set; }
        public ICommand ColleagueTapCommand { get; private set; }
        public ICommand SearchColleaguesCommand { get; private set; }
        /// <summary>
        /// Disabled for issues where IsAssignedByMe is true, so only issues on the My Issues side
        /// can be closed or reopened from this page.
        /// </summary>
        public ICommand IssueChangeStateCommand { get; private set; }
        public ICommand CreateIssueCommand { get; private set; }
        public ICommand FilterIssuesTapCommand { get; private set; }
        /// <summary>
        /// The two tab buttons, My Issues and Assigned By Me. They share _groupButtonTapCommand,
        /// which keeps exactly one of them active.
        /// </summary>
        public IEnumerable<StateButtonViewModel> GroupIssuesButtonCollection { get; }
        /// <summary>
        /// Callers always assign a new collection rather than mutating the current one, so this
        /// setter's notification is what refreshes the bound list.
        /// </summary>
        public ObservableCollection<ReportItemViewModel> ReportsCollection
        {
            get { return _reportsCollection; }
            set
            {
                _reportsCollection = value;
                OnPropertyChanged(nameof(ReportsCollection));
            }
        }
        /// <summary>
        /// Groups appear in the fixed order Today, Tomorrow, Later, Closed, and
        /// AssembleAssignedToMeIssues leaves out any group that has no issues.
        /// </summary>
        public ObservableCollection<ToDoListIssuesGroupItemViewModel> MyGroupedIssuesCollection
        {
            get { return _myGroupedIssuesCollection; }
            set
            {
                _myGroupedIssuesCollection = value;
                OnPropertyChanged(nameof(MyGroupedIssuesCollection));
            }
        }
        /// <summary>
        /// Flat list sorted by OrderAssignedByMeIssues. Filtering replaces it with a filtered copy,
        /// and ResetIssuesFilters restores it from _cachedAssignedByMeIssuesCollection.
        /// </summary>
        public ObservableCollection<IssueItemViewModel> AssignedByMeIssuesCollection
        {
            get { return _assignedByMeIssuesCollection; }
            set
            {
                _assignedByMeIssuesCollection = value;
                OnPropertyChanged(nameof(AssignedByMeIssuesCollection));
            }
        }
        /// <summary>
        /// Null until colleagues load, and GetColleaguesIfNeeded treats null as "not loaded". A
        /// search replaces it with new groups that hold only the matching employees.
        /// </summary>
        public ObservableCollection<ToDoListColleaguesGroupItemViewModel> GroupedColleagues
        {
            get { return _groupedColleagues; }
            set
            {
                _groupedColleagues = value;
                OnPropertyChanged(nameof(GroupedColleagues));
            }
        }
        
        public event EventHandler BottomSheetShouldDismissEvent;
        public event EventHandler BottomSheetShouldAppearEvent;
        
        /// <summary>
        /// Index of the visible segment: 0 is issues, 1 is reports, 2 is colleagues.
        /// SegmentSelectedCommand and RefreshCollectionCommand both ignore any other value.
        /// </summary>
        [Reactive]
        public int SelectedSegment { get; set; }
        /// <summary>
        /// Set only by RefreshCollectionCommand, to true before an issue reload and back to false
        /// after it.
        /// </summary>
        public bool IsIssuesRefreshing
        {
            get { return _isIssuesRefreshing; }
            set
            {
                _isIssuesRefreshing = value;
                OnPropertyChanged(nameof(IsIssuesRefreshing));
            }
        }
        public bool IsReportsRefreshing
        {
            get { return _isReportsRefreshing; }
            set
            {
                _isReportsRefreshing = value;
                OnPropertyChanged(nameof(IsReportsRefreshing));
            }
        }
        public bool IsColleaguesRefreshing
        {
            get { return _isColleaguesRefreshing; }
            set
            {
                _isColleaguesRefreshing = value;
                OnPropertyChanged(nameof(IsColleaguesRefreshing));
            }
        }
        /// <summary>
        /// This is true when the subordinates group exists. It is found by its header text, so the
        /// header constant must stay unchanged.
        /// </summary>
        public bool HasSubordinates => _groupedColleagues?.FirstOrDefault(x => x.Header == SUBORDINATES_GROUP_HEADER) != null;
        /// <summary>
        /// Example: with StateFilterType at None and TimeFilterType at LastWeek, this is true and
        /// the filter icon turns CherryRed.
        /// </summary>
        public bool IsFilterActive => StateFilterType != ToDoListIssuesFilterStateType.None || TimeFilterType != ToDoListIssuesFilterTimeType.None;
        public SvgImageSource FilterImageSource
        {
            get
            {
                SvgImageSource svgImageSource = AppSvgImage.IcFilters;
                // The tint shows whether a filter is active. This source is shared, so the getter
                // recolors it on each read.
                svgImageSource.SetTintColor(IsFilterActive ? AppColor.CherryRed : AppColor.Navy);

                return svgImageSource;
            }
        }
        /// <summary>
        /// The setter raises three notifications because both IsFilterActive and FilterImageSource
        /// are computed from this field and have no setters.
        /// </summary>
        public ToDoListIssuesFilterStateType StateFilterType
        {
            get
            {
                return _stateFilterType;
            }
            set
            {
                _stateFilterType = value;
                OnPropertyChanged(nameof(StateFilterType));
                OnPropertyChanged(nameof(IsFilterActive));
                OnPropertyChanged(nameof(FilterImageSource));
            }
        }
        /// <summary>
        /// Like StateFilterType, this also notifies the two computed properties that depend on it.
        /// </summary>
        public ToDoListIssuesFilterTimeType TimeFilterType
        {
            get
            {
                return _timeFilterType;
            }
            set
            {
                _timeFilterType = value;
                OnPropertyChanged(nameof(TimeFilterType));
                OnPropertyChanged(nameof(IsFilterActive));
                OnPropertyChanged(nameof(FilterImageSource));
            }
        }
        /// <summary>
        /// True while the My Issues tab is shown. _groupButtonTapCommand sets it by comparing the
        /// tapped button's title with MY_ISSUES_GROUP_BUTTON_TITLE.
        /// </summary>
        public bool IsMyIssuesVisible
        {
            get => _isMyIssuesVisible;
            // Switching tabs rebuilds the popup link, so the "only from manager" group appears
            // only on the My Issues tab.
            set => SetProperty(ref _isMyIssuesVisible, value, onChanged: () => BuildIssuesFiltersVmLink());
        }

        #endregion
        
        #region Fields
        
        /// <summary>
        /// Header texts for the two colleague groups. Search results copy the group headers, so the
        /// subordinates header is kept in filtered groups as well.
        /// </summary>
        private const string SUBORDINATES_GROUP_HEADER = "Прямые подчиненные";
        private const string COLLEAGUES_GROUP_HEADER = "Коллеги";
        /// <summary>
        /// The full colleague groups from the last load. Search reads from here so that each new
        /// query starts from every employee.
        /// </summary>
        private ObservableCollection<ToDoListColleaguesGroupItemViewModel> _cachedGroupedColleagues;
        private ObservableCollection<ToDoListColleaguesGroupItemViewModel> _groupedColleagues;
        private bool _isColleaguesRefreshing;

        /// <summary>
        /// Button titles that double as the tab key, because the group-button command compares a
        /// tapped button's title with MY_ISSUES_GROUP_BUTTON_TITLE.
        /// </summary>
        private const string MY_ISSUES_GROUP_BUTTON_TITLE = "Мои задачи";
        private const string ASSIGNED_BY_ME_ISSUES_GROUP_BUTTON_TITLE = "Назначенные мной";
        /// <summary>
        /// Every issue view model from the last load. Filtering, rebuilding after a state change,
        /// and report creation all read from here. It is null before the first load.
        /// </summary>
        private IEnumerable<IssueItemViewModel> _allIssues;
        /// <summary>
        /// Unfiltered snapshots taken right after each full rebuild. ResetIssuesFilters copies from
        /// these and treats null as empty.
        /// </summary>
        private IEnumerable<ToDoListIssuesGroupItemViewModel> _cachedGroupedIssuesCollection;
        private IEnumerable<IssueItemViewModel> _cachedAssignedByMeIssuesCollection;
        private ObservableCollection<ToDoListIssuesGroupItemViewModel> _myGroupedIssuesCollection;
        private ObservableCollection<IssueItemViewModel> _assignedByMeIssuesCollection;
        private bool _isIssuesRefreshing;
        private bool _isMyIssuesVisible = true;
        /// <summary>
        /// Assigned in InitIssuesCommands before the constructor builds
        /// GroupIssuesButtonCollection, which copies this reference into both buttons.
        /// </summary>
        private ICommand _groupButtonTapCommand;
        private ToDoListIssuesFilterStateType _stateFilterType;
        private ToDoListIssuesFilterTimeType _timeFilterType;
        /// <summary>
        /// Replaced on each BuildIssuesFiltersVmLink call. FilterIssuesTapCommand passes the
        /// current value to the popup.
        /// </summary>
        private FiltersPopupDialogVmLink _issuesFiltersVmLink;

        /// <summary>
        /// Starts as an empty collection, so the reports list has something to bind to before
        /// GetReports runs.
        /// </summary>
        private ObservableCollection<ReportItemViewModel> _reportsCollection = new ObservableCollection<ReportItemViewModel>();
        /// <summary>
        /// Raw report responses. GetReportsIfNeeded uses null here to mean that reports have not
        /// been fetched.
        /// </summary>
        private IEnumerable<ReportItemResponse> _allReports;
        private bool _isReportsRefreshing;

        private readonly IToDoListLogic _toDoListLogic;
        
        #endregion
        
        #region Methods

        /// <summary>
        /// Builds the tap and search commands for the colleagues segment. The tap commands must
        /// exist before GetColleagues creates employee items, because the items capture these
        /// references.
        /// </summary>
        private void InitColleaguesCommands()
        {
            // A subordinate tap opens the colleague page in manager mode. Each tap command checks
            // CanExecute itself because it can also be invoked from an item without the binding's
            // check.
            SubordinateTapCommand = new Command<EmployeeItemViewModel>(async item =>
            {
                if (!SubordinateTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                // The link's success action lowers this employee's badge by one. Example: a
                // subordinate with 3 new reports shows 2 after one success callback.
                await EmployeeTapCommandAction(new ToDoListColleagueVMLink(item.BaseUserModel)
                {
                    IsColleagueManager = true,
                    SubordinateReportSuccessTapAction = () => item.BadgeCount--
                });

                // Reset only after the navigation task completes, so the page stays in its loading
                // state for the whole transition.
                State = PageStateType.Default;
            }, item => CommandCanExecute());
            // An ordinary colleague tap uses the same navigation as a subordinate tap, but without
            // manager mode and without a badge callback.
            ColleagueTapCommand = new Command<EmployeeItemViewModel>(async item =>
            {
                if (!ColleagueTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                await EmployeeTapCommandAction(new ToDoListColleagueVMLink(item.BaseUserModel));

                State = PageStateType.Default;
            }, item => CommandCanExecute());
            // Rebuilds GroupedColleagues from the cache on each change of the search text instead
            // of narrowing the current result, so deleting characters widens the match again.
            SearchColleaguesCommand = new Command<string>(searchText =>
            {
                if (!SearchColleaguesCommand.CanExecute(searchText))
                    return;

                if (!string.IsNullOrEmpty(searchText))
                {
                    // New group objects are built for the results so that the cached groups keep
                    // their full employee lists.
                    var searchResult = new ObservableCollection<ToDoListColleaguesGroupItemViewModel>();

                    // This throws if colleagues have not been loaded yet, because
                    // _cachedGroupedColleagues is only set in GetColleagues.
                    _cachedGroupedColleagues.ForEach(group =>
                    {
                        // The search is case-insensitive and matches a substring of the name.
                        // Employees with a null name never match.
                        var innerResult = group.Employees.Where(x => x.Name?.ToLowerInvariant()?.Contains(searchText.ToLowerInvariant()) == true).ToList();

                        // Groups with no match are dropped. Example: if "ann" matches only
                        // colleagues, the result holds just the colleagues group.
                        if (!innerResult.Any())
                            return;

                        var searchGroup = new ToDoListColleaguesGroupItemViewModel { Header = group.Header };
                        searchGroup.AddRange(innerResult);

                        searchResult.Add(searchGroup);
                    });

                    GroupedColleagues = searchResult;
                }
                else
                {
                    // An empty search restores a copy of the cached groups, so a later search
                    // still starts from the full list.
                    GroupedColleagues = new ObservableCollection<ToDoListColleaguesGroupItemViewModel>(_cachedGroupedColleagues.ToList());
                }
            }, searchText => CommandCanExecute());
        }
        /// <summary>
        /// Every employee tap ends here. Only the link differs between subordinates and colleagues.
        /// </summary>
        private Task EmployeeTapCommandAction(ToDoListColleagueVMLink vMLink) => NavigationService.NavigateAsync(PageType.ToDoListColleaguePage, vMLink, true, true);
        /// <summary>
        /// Returns a completed task when colleagues are already present, so callers can always
        /// await the result.
        /// </summary>
        private Task GetColleaguesIfNeeded()
        {
            // Colleagues are loaded once, and later loads happen only through an explicit refresh.
            if (GroupedColleagues != null)
                return Task.FromResult(0);

            // GetColleagues returns State to Default when it succeeds, which balances this loading
            // state.
            State = PageStateType.MinorLoading;

            return GetColleagues();
        }
        /// <summary>
        /// Runs the fetch inside the exception handler's catchable task with this page as context,
        /// so errors are handled by that wrapper rather than thrown to the caller.
        /// </summary>
        private Task GetColleagues()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () =>
                {
                    var response = await _toDoListLogic.GetColleagues(CancellationToken);

                    // The new collection is assigned before any groups are added. The groups then
                    // reach the view through the ObservableCollection's add notifications.
                    GroupedColleagues = new ObservableCollection<ToDoListColleaguesGroupItemViewModel>();

                    // The subordinates group is added only when there are subordinates.
                    // HasSubordinates depends on this header.
                    if (response.Subordinates?.Count > 0)
                    {
                        var subordinatesGroup = new ToDoListColleaguesGroupItemViewModel { Header = SUBORDINATES_GROUP_HEADER };
                        // Subordinates are sorted by name, and each employee item gets a badge
                        // from NewReportsCount and a flag that is true when SubordinatesQuantity
                        // is above zero.
                        subordinatesGroup.AddRange(response.Subordinates.Select(x => new EmployeeItemViewModel(x.Colleague)
                        {
                            BadgeCount = x.NewReportsCount,
                            EmployeeTapCommand = SubordinateTapCommand,
                            HasSubordinates = x.SubordinatesQuantity > 0
                        }).OrderBy(x => x.Name));

                        GroupedColleagues.Add(subordinatesGroup);
                    }

                    // The colleagues group is always added, even when subordinates were present,
                    // and it is sorted by name in the same way.
                    var colleaguesGroup = new ToDoListColleaguesGroupItemViewModel { Header = COLLEAGUES_GROUP_HEADER };
                    colleaguesGroup.AddRange(response.Colleagues?.Select(x => new EmployeeItemViewModel(x.Colleague)
                    {
                        EmployeeTapCommand = ColleagueTapCommand,
                        HasSubordinates = x.SubordinatesQuantity > 0
                    }).OrderBy(x => x.Name));

                    GroupedColleagues.Add(colleaguesGroup);

                    // The cache is a separate collection of the same group objects, so searching
                    // replaces GroupedColleagues without losing the full list.
                    _cachedGroupedColleagues = new ObservableCollection<ToDoListColleaguesGroupItemViewModel>(_groupedColleagues.ToList());

                    // HasSubordinates is computed from _groupedColleagues and has no setter, so it
                    // is raised by hand here.
                    OnPropertyChanged(nameof(HasSubordinates));

                    State = PageStateType.Default;
                }), this);
        }

        /// <summary>
        /// Builds the issue commands and the private group-button command. The constructor calls
        /// this before the tab buttons are built and before any issue is converted, because both
        /// capture these references.
        /// </summary>
        private void InitIssuesCommands()
        {
            IssueTapCommand = new Command<IssueItemViewModel>(async item =>
            {
                if (!IssueTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                // Active issues open the editable issue page, and closed issues open the
                // closed-issue page. Both pages receive the raw response item.
                await NavigationService.NavigateAsync(item.IsIssueActive ? PageType.ToDoListIssuePage : PageType.ToDoListClosedIssuePage,
                    new ToDoListIssueVMLink { Issue = item.Item }, true, true);

                State = PageStateType.Default;
            }, item => CommandCanExecute());
            // Closes an active issue or reopens a closed one on the server, updates the item's
            // local state only on success, and then rebuilds both lists.
            IssueChangeStateCommand = new Command<IssueItemViewModel>(async item =>
            {
                if (!IssueChangeStateCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                // IfChangePageState(false) keeps the wrapper from changing State, so this command
                // sets and clears State itself around the call.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    if (item.IsIssueActive)
                    {
                        var isSuccess = await _toDoListLogic.CloseIssue(item.Item.Id, CancellationToken);

                        // A false result is turned into an exception so that the catchable-task
                        // wrapper shows its snackbar and skips the state change below.
                        if (!isSuccess)
                            throw new Exception();

                        item.IsIssueActive = false;
                    }
                    else
                    {
                        var isSuccess = await _toDoListLogic.OpenIssue(item.Item.Id, CancellationToken);

                        if (!isSuccess)
                            throw new Exception();

                        item.IsIssueActive = true;
                    }

                    // Both lists are rebuilt from _allIssues, because toggling the state moves the
                    // item between time groups. This drops any active filter from the shown lists,
                    // and the cached copies that ResetIssuesFilters restores are taken again.
                    MyGroupedIssuesCollection = new ObservableCollection<ToDoListIssuesGroupItemViewModel>(AssembleAssignedToMeIssues(_allIssues.Where(x => x.IsAssignedToMe))?.ToList() ?? new List<ToDoListIssuesGroupItemViewModel>());
                    // Rebuilt in the same way as MyGroupedIssuesCollection, so the caches taken on
                    // the next two lines match the new unfiltered state.
                    AssignedByMeIssuesCollection = new ObservableCollection<IssueItemViewModel>(OrderAssignedByMeIssues(_allIssues.Where(x => x.IsAssignedByMe)) ?? new List<IssueItemViewModel>());
                    _cachedGroupedIssuesCollection = _myGroupedIssuesCollection.ToList();
                    _cachedAssignedByMeIssuesCollection = _assignedByMeIssuesCollection.ToList();
                    
                    // Chosen after the toggle, so the alert names the list that the issue has just
                    // moved into.
                    var message = item.IsIssueActive ? "текущие" : "закрытые";

                    DialogService.ShowPlatformShortAlert($"Задача \"{item.Item.Title}\" перенесена в {message} задачи");
                }).IfChangePageState(false).IfShowSnackbar(true), this);

                State = PageStateType.Default;
            }, item => CommandCanExecute() && !item.IsAssignedByMe);
            // Opens the create-issue page with an empty link. New issues come back through the
            // "IssuesShouldBeUpdated" message subscription.
            CreateIssueCommand = new Command(async () =>
            {
                if (!CreateIssueCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.ToDoListCreateIssuePage, new ToDoListIssueVMLink(), true, true);

                State = PageStateType.Default;
            }, CommandCanExecute);
            // Opens the filters popup. The popup's OK and reset commands, built in
            // BuildIssuesFiltersVmLink, do the filtering.
            FilterIssuesTapCommand = new Command(async () =>
            {
                if (!FilterIssuesTapCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;

                await NavigationService.NavigatePopupAsync(PageType.FiltersDialogPage, _issuesFiltersVmLink, true);

                State = PageStateType.Default;
            }, CommandCanExecute);
            // Switches between the two issue tabs when an inactive button is tapped.
            _groupButtonTapCommand = new Command<StateButtonViewModel>(item =>
            {
                if (!_groupButtonTapCommand.CanExecute(item))
                    return;

                // A tap on the button that is already active does nothing. This keeps exactly one
                // of the two buttons active.
                if (item.IsActive)
                    return;

                State = PageStateType.MinorLoading;

                // Because an active button returned above, this always turns the tapped button on.
                item.IsActive = !item.IsActive;

                // This assumes the collection holds exactly two buttons, so the other one is the
                // first that is not the tapped item.
                var nonActiveElement = GroupIssuesButtonCollection.FirstOrDefault(x => x != item);

                if (nonActiveElement != null)
                    nonActiveElement.IsActive = false;

                // The setter rebuilds the filters link, so the popup offers the manager group only
                // when this is true.
                IsMyIssuesVisible = item.Title == MY_ISSUES_GROUP_BUTTON_TITLE;

                // Filters are cleared on a tab switch, because a filter applies only to the tab
                // where it was chosen.
                ResetIssuesFilters();

                State = PageStateType.Default;
            }, item => CommandCanExecute());
        }
        /// <summary>
        /// Returns the wrapper's success flag. OnAppearing uses it to decide whether to go on to
        /// load colleagues.
        /// </summary>
        private Task<bool> GetIssuesAsync()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () =>
                {
                    // Filters are reset before loading, so stale cached lists are shown briefly
                    // until the fresh ones replace them below.
                    ResetIssuesFilters();

                    // Fetches all issues. Both tabs are derived locally from this single response.
                    var issues = await _toDoListLogic.GetIssues(CancellationToken, null);

                    // ToList creates the item view models once. Without it, each later enumeration
                    // of the lazy Select would build fresh items and lose changes such as a
                    // toggled IsIssueActive.
                    _allIssues = ConvertIssuesToViewModels(issues).ToList();

                    // The filter popup link is rebuilt for each load, so its radio groups start
                    // unchecked except for the current time filter.
                    BuildIssuesFiltersVmLink();

                    // Built from the unfiltered issues, because the filters were reset at the
                    // start of this load.
                    AssignedByMeIssuesCollection = new ObservableCollection<IssueItemViewModel>(OrderAssignedByMeIssues(_allIssues.Where(x => x.IsAssignedByMe)) ?? new List<IssueItemViewModel>());
                    // The caches hold the unfiltered lists that ResetIssuesFilters restores. They
                    // must be taken right after the unfiltered build and before any filter is
                    // applied.
                    _cachedAssignedByMeIssuesCollection = _assignedByMeIssuesCollection.ToList();

                    MyGroupedIssuesCollection = new ObservableCollection<ToDoListIssuesGroupItemViewModel>(AssembleAssignedToMeIssues(
                        _allIssues.Where(x => x.IsAssignedToMe))?.ToList() ?? new List<ToDoListIssuesGroupItemViewModel>());
                    _cachedGroupedIssuesCollection = _myGroupedIssuesCollection.ToList();

                    State = PageStateType.Default;
                }), this);
        }
        /// <summary>
        /// Walks the four group types in a fixed order and keeps only the groups that have issues.
        /// Example: issues only in Tomorrow and Closed give two groups, Tomorrow then Closed.
        /// </summary>
        private IEnumerable<ToDoListIssuesGroupItemViewModel> AssembleAssignedToMeIssues(
            IEnumerable<IssueItemViewModel> issues)
        {
            var result = new List<ToDoListIssuesGroupItemViewModel>();
            var allGroupTypes = new List<ToDoListIssueGroupType>
            {
                ToDoListIssueGroupType.Today,
                ToDoListIssueGroupType.Tomorrow,
                ToDoListIssueGroupType.Later,
                ToDoListIssueGroupType.Closed
            };

            foreach (var groupType in allGroupTypes)
            {
                if (TryGetIssuesGroup(issues, groupType, out var group))
                {
                    result.Add(group);
                }
            }

            return result;
        }
        /// <summary>
        /// Selects the issues of one time group and sorts them. The out value is an empty group
        /// when this returns false, and callers ignore it in that case.
        /// </summary>
        private bool TryGetIssuesGroup(IEnumerable<IssueItemViewModel> issues, ToDoListIssueGroupType groupType, out ToDoListIssuesGroupItemViewModel issuesGroup)
        {
            issuesGroup = new ToDoListIssuesGroupItemViewModel(groupType, new List<IssueItemViewModel>());

            // A null input gives a null list here, and the check below then returns false.
            var requestedIssues = issues?.Where(x => x.TimeGroupType == groupType)?.ToList();

            if (requestedIssues?.Any() == true)
            {
                if(groupType == ToDoListIssueGroupType.Closed)
                {
                    // Closed group: issues without a report come first (key -1 sorts before 1),
                    // then the most recently closed. ClosedAt is read with .Value, so every issue
                    // in this group must carry a close time.
                    requestedIssues = requestedIssues.OrderBy(x => x.Item.ReportId.HasValue ? 1 : -1).ThenByDescending(x => x.Item.ClosedAt.Value).ToList();
                }
                else
                {
                    // Open groups: issues with the nearest deadline come first, and issues with no
                    // deadline sort last through DateTime.MaxValue. Issues with the same deadline
                    // show the newest created first.
                    requestedIssues = requestedIssues.OrderBy(x => x.Item.Deadline ?? DateTime.MaxValue).ThenByDescending(x => x.Item.CreatedAt).ToList();
                }


                issuesGroup = new ToDoListIssuesGroupItemViewModel(groupType, requestedIssues);

                return true;
            }

            return false;
        }
        /// <summary>
        /// Assigned-by-me list: issues without a report come first. Then ThenByDescending puts
        /// issues with no ClosedAt (MaxValue) ahead of closed ones, newest close first. The
        /// deadline is the last tie-break, with no deadline last.
        /// </summary>
        private IEnumerable<IssueItemViewModel> OrderAssignedByMeIssues(IEnumerable<IssueItemViewModel> issues) => issues?.OrderBy(x => x.Item.ReportId.HasValue ? 1 : -1).ThenByDescending(x => x.Item.ClosedAt ?? DateTime.MaxValue).ThenBy(x => x.Item.Deadline ?? DateTime.MaxValue);
        /// <summary>
        /// Lazy projection that passes the current login to each item's constructor and attaches
        /// this page's tap and state-change commands. It returns null for null input.
        /// </summary>
        private IEnumerable<IssueItemViewModel> ConvertIssuesToViewModels(IEnumerable<IssueItemResponse> issues)
        {
            return issues?.Select(x => new IssueItemViewModel(x, UserContext.Login)
            {
                TapCommand = IssueTapCommand,
                ChangeStateCommand = IssueChangeStateCommand
            });
        }
        /// <summary>
        /// Applies the current state filter, then the time filter, to the issues of one tab and
        /// returns a new list, leaving the input untouched.
        /// </summary>
        private IEnumerable<IssueItemViewModel> FilterIssues(IEnumerable<IssueItemViewModel> issues)
        {
            var filteredIssues = new List<IssueItemViewModel>();

            // OnlyUndone keeps active issues, OnlyDone keeps closed ones, and OnlyFromManager
            // keeps issues not created by the user. None and any other value keep everything.
            switch (_stateFilterType)
            {
                case ToDoListIssuesFilterStateType.OnlyUndone:
                    filteredIssues.AddRange(issues.Where(x => x.IsIssueActive));
                    break;
                case ToDoListIssuesFilterStateType.OnlyDone:
                    filteredIssues.AddRange(issues.Where(x => !x.IsIssueActive));
                    break;
                case ToDoListIssuesFilterStateType.OnlyFromManager:
                    filteredIssues.AddRange(issues.Where(x => !x.IsCreatedByMe));
                    break;
                default:
                    filteredIssues.AddRange(issues);
                    break;
            }

            // Without a time filter, only the state filter applies.
            if (_timeFilterType == ToDoListIssuesFilterTimeType.None)
                return filteredIssues;

            // The cut-off starts at the current UTC time and is moved back by the chosen period.
            var compareDate = DateTime.UtcNow;

            // A time value not listed below leaves compareDate at now, so only issues created on
            // the current UTC day pass.
            switch (_timeFilterType)
            {
                case ToDoListIssuesFilterTimeType.LastThreeDays:
                    compareDate = compareDate.AddDays(-3);
                    break;
                case ToDoListIssuesFilterTimeType.LastWeek:
                    compareDate = compareDate.AddDays(-7);
                    break;
                case ToDoListIssuesFilterTimeType.LastMonth:
                    // AddMonths clamps to the last valid day. Example: from March 31 the cut-off
                    // becomes the last day of February.
                    compareDate = compareDate.AddMonths(-1);
                    break;
                case ToDoListIssuesFilterTimeType.LastYear:
                    compareDate = compareDate.AddYears(-1);
                    break;
            }

            // Dates are compared by calendar day, so the whole boundary day is kept. Example: with
            // LastThreeDays on the 10th, an issue created any time on the 7th passes. The
            // comparison assumes CreatedAt is in UTC like compareDate.
            filteredIssues = filteredIssues.Where(x => x.Item.CreatedAt.Date >= compareDate.Date).ToList();

            return filteredIssues;
        }
        /// <summary>
        /// Sets both filters to None, which raises the icon and IsFilterActive notifications, and
        /// restores new collections copied from the unfiltered caches.
        /// </summary>
        private void ResetIssuesFilters()
        {
            StateFilterType = ToDoListIssuesFilterStateType.None;
            TimeFilterType = ToDoListIssuesFilterTimeType.None;

            // Fresh collections are built so that later filtering cannot change the cached lists.
            MyGroupedIssuesCollection = new ObservableCollection<ToDoListIssuesGroupItemViewModel>(_cachedGroupedIssuesCollection ?? new List<ToDoListIssuesGroupItemViewModel>());
            AssignedByMeIssuesCollection = new ObservableCollection<IssueItemViewModel>(_cachedAssignedByMeIssuesCollection ?? new List<IssueItemViewModel>());
        }
        /// <summary>
        /// Builds the filters popup: one radio group per state filter, titled with its description,
        /// each holding the same four period buttons. OK applies the choice and reset restores the
        /// unfiltered lists.
        /// </summary>
        private FiltersPopupDialogVmLink BuildIssuesFiltersVmLink()
        {
            var radioButtonsGroups = new List<BaseRadioButtonGroupViewModel>();
            
            var titlePeriod = "to-do";

            // Each group gets its own button objects, so checking a period in one group does not
            // check it in the others.
            var firstRadioButtons = new List<BaseRadioButtonViewModel>
                    {
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastThreeDays.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastWeek.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastMonth.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastYear.GetEnumDescription(), titlePeriod)
                    };
            var secondRadioButtons = new List<BaseRadioButtonViewModel>
                    {
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastThreeDays.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastWeek.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastMonth.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastYear.GetEnumDescription(), titlePeriod)
                    };
            var thirdRadioButtons = new List<BaseRadioButtonViewModel>
                    {
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastThreeDays.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastWeek.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastMonth.GetEnumDescription(), titlePeriod),
                        new BaseRadioButtonViewModel(ToDoListIssuesFilterTimeType.LastYear.GetEnumDescription(), titlePeriod)
                    };

            // Only the first group is pre-checked from TimeFilterType. The state filter in use is
            // not shown as checked.
            var selectedPeriod = firstRadioButtons.FirstOrDefault(x => x.Title == TimeFilterType.GetEnumDescription());

            if (selectedPeriod != null)
                selectedPeriod.IsChecked = true;

            radioButtonsGroups.Add(new BaseRadioButtonGroupViewModel(firstRadioButtons, ToDoListIssuesFilterStateType.OnlyUndone.GetEnumDescription()));
            radioButtonsGroups.Add(new BaseRadioButtonGroupViewModel(secondRadioButtons, ToDoListIssuesFilterStateType.OnlyDone.GetEnumDescription()));

            // The third group is added only on the My Issues tab, because OnlyFromManager has no
            // use on the assigned-by-me list.
            if (_isMyIssuesVisible)
                radioButtonsGroups.Add(new BaseRadioButtonGroupViewModel(thirdRadioButtons, ToDoListIssuesFilterStateType.OnlyFromManager.GetEnumDescription()));

            // The OK and reset commands capture radioButtonsGroups, so each link reads and resets
            // only its own groups.
            var issuesFiltersVmLink = new FiltersPopupDialogVmLinkBuilder()
                    .SetRadioButtonsGroups(radioButtonsGroups)
                    .SetPositiveButtonText("Ок".ToUpper())
                    .SetPositiveButtonCommand(new Command(async () =>
                    {
                        // The popup closes before the filtering starts, so the loading state
                        // appears on the list page.
                        await NavigationService.NavigateBackAsync(animated: true);

                        State = PageStateType.MinorLoading;

                        // The enum values are listed so that each one can be matched to the
                        // selected titles by its description.
                        var allStateTypes = Enum.GetValues(typeof(ToDoListIssuesFilterStateType)).Cast<ToDoListIssuesFilterStateType>().ToList();
                        var allTimeTypes = Enum.GetValues(typeof(ToDoListIssuesFilterTimeType)).Cast<ToDoListIssuesFilterTimeType>().ToList();
                        // First() throws if no group has a checked button, so pressing OK with
                        // nothing selected faults this command. Only the first group with a
                        // checked button is used. Its title picks the state filter and its checked
                        // button picks the time filter.
                        var selectedGroup = radioButtonsGroups.First(x => x.CheckedRadioButton != null);
                        // Enum values are matched by their description text, so every description
                        // must be unique and must equal the group and button titles built above.
                        var stateType = allStateTypes.FirstOrDefault(stateType => stateType.GetEnumDescription() == selectedGroup.Title);
                        var timeType = allTimeTypes.FirstOrDefault(orderType => orderType.GetEnumDescription() == selectedGroup.CheckedRadioButton?.Title);

                        // These setters update IsFilterActive and the tint of the filter icon.
                        StateFilterType = stateType;
                        TimeFilterType = timeType;

                        // The source is always the tab's issues from _allIssues, not the list on
                        // screen, so a new filter replaces the previous one instead of stacking on
                        // it.
                        var filteredIssues = FilterIssues(_isMyIssuesVisible ? _allIssues.Where(x => x.IsAssignedToMe).ToList() : _allIssues.Where(x => x.IsAssignedByMe).ToList());

                        // Only the visible tab is replaced. The caches are left untouched so that
                        // a reset can restore the unfiltered lists.
                        if (_isMyIssuesVisible)
                            MyGroupedIssuesCollection = new ObservableCollection<ToDoListIssuesGroupItemViewModel>(AssembleAssignedToMeIssues(filteredIssues));
                        else
                            AssignedByMeIssuesCollection = new ObservableCollection<IssueItemViewModel>(OrderAssignedByMeIssues(filteredIssues));

                        State = PageStateType.Default;
                    }))
                    .SetNegativeButtonText("Сбросить".ToUpper())
                    .SetNegativeButtonCommand(new Command(async () =>
                    {
                        await NavigationService.NavigateBackAsync(animated: true);

                        State = PageStateType.MinorLoading;

                        // The lists return to their cached unfiltered state, and both filters go
                        // back to None.
                        ResetIssuesFilters();

                        State = PageStateType.Default;

                        // The radio groups are cleared so the popup opens unchecked the next time.
                        radioButtonsGroups.ForEach(x => x.Reset());
                    }))
                    .Build();

            _issuesFiltersVmLink = issuesFiltersVmLink;

            return _issuesFiltersVmLink;
        }

        /// <summary>
        /// Builds the commands that create and open reports.
        /// </summary>
        private void InitReportsCommands()
        {
            CreateReportCommand = new Command(async () =>
            {
                if (!CreateReportCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;

                // Only issues whose AssignedTo login equals the current user are offered for the
                // report. Issues with no assignee are skipped by the null-conditional check.
                await NavigationService.NavigateAsync(PageType.ToDoListCreateReportPage,
                    new ToDoListCreateReportVMLink(_allIssues.Where(x => x.Item.AssignedTo?.Login == UserContext.Login).Select(x => x.Item).ToList())
                    {
                        SuccessAction = async () =>
                        {
                            // This runs when the report page reports success. It reloads reports,
                            // then issues.
                            State = PageStateType.MinorLoading;

                            // The reports are reloaded first, then the issues, because a report
                            // can change the issues' ReportId and state.
                            await GetReports();

                            // The state is set to loading again, because GetReports sets it back
                            // to Default when it finishes.
                            State = PageStateType.MinorLoading;

                            await GetIssuesAsync();
                        }
                    }, true, true);

                // Reset once navigation to the report page completes. The success action later
                // manages State on its own.
                State = PageStateType.Default;
            }, CommandCanExecute);
            // Opens the chosen report on its view page.
            ReportItemTapCommand = new Command<ReportItemViewModel>(async item =>
            {
                if (!ReportItemTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.ToDoListViewReportPage, new ToDoListViewReportVMLink(item.Item), true, true);

                State = PageStateType.Default;
            }, item => CommandCanExecute());
        }
        /// <summary>
        /// Returns a completed task when reports are already loaded, so the segment switch can
        /// always await the result.
        /// </summary>
        private Task GetReportsIfNeeded()
        {
            // A null _allReports means reports were never fetched. An empty result still counts as
            // loaded.
            if (_allReports != null)
                return Task.FromResult(0);

            State = PageStateType.MinorLoading;

            return GetReports();
        }
        /// <summary>
        /// Fetches reports through the exception-handler wrapper, wraps each one with the tap
        /// command, and orders the newest ReportedAt first.
        /// </summary>
        private Task GetReports()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                async () =>
                {
                    _allReports = await _toDoListLogic.GetReports(CancellationToken, null);

                    // A null response makes this result null, and the assignment below then falls
                    // back to an empty collection.
                    var result = _allReports?.Select(x => new ReportItemViewModel(x)
                    {
                        TapCommand = ReportItemTapCommand
                    })?.OrderByDescending(x => x.Item?.ReportedAt);

                    ReportsCollection = new ObservableCollection<ReportItemViewModel>(result ?? Enumerable.Empty<ReportItemViewModel>());

                    State = PageStateType.Default;
                }), this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The order in this constructor matters: the commands are created first, then the tab
        /// buttons that copy _groupButtonTapCommand, then the toolbar and the message subscription.
        /// </summary>
        public ToDoListViewModel(INavigationService navigationService,
                            IDialogService dialogService,
                            IDebuggerService debuggerService,
                            IAnalyticsService analyticsService,
                            IToDoListLogic toDoListLogic) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _toDoListLogic = toDoListLogic;

            // Lazy loading for the segment that has just been selected.
            SegmentSelectedCommand = new Command(async () =>
            {
                if (!SegmentSelectedCommand.CanExecute(null))
                    return;

                // Segment 0 holds issues, which are loaded on appearing, so only the reports (1)
                // and colleagues (2) tabs load lazily.
                switch (SelectedSegment)
                {
                    case 1:
                        await GetReportsIfNeeded();
                        break;
                    case 2:
                        await GetColleaguesIfNeeded();
                        break;
                }
            }, CommandCanExecute);
            // Raises the dismiss event with null event arguments. Any subscriber closes the info
            // sheet.
            CloseInfoButtonCommand = new Command(() => BottomSheetShouldDismissEvent?.Invoke(this, null));
            // Each refresh sets its segment's refreshing flag around the reload. Unlike the lazy
            // loaders, this always fetches again.
            RefreshCollectionCommand = new Command(async () =>
            {
                switch (SelectedSegment)
                {
                    case 0:
                        IsIssuesRefreshing = true;

                        await GetIssuesAsync();

                        IsIssuesRefreshing = false;
                        break;
                    case 1:
                        IsReportsRefreshing = true;

                        await GetReports();

                        IsReportsRefreshing = false;
                        break;
                    case 2:
                        IsColleaguesRefreshing = true;

                        await GetColleagues();

                        IsColleaguesRefreshing = false;
                        break;
                }
            });
            // Back navigation shows the full loading state while the page unsubscribes and
            // navigates away.
            NavigateBackCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.Loading;

                // The subscription is removed before leaving, so issue updates no longer reach
                // this page. The hardware back button does the same.
                MessagingCenter.Instance.Unsubscribe<string>(this, "IssuesShouldBeUpdated");

                await NavigationService.NavigateBackAsync(animated: true);

                State = PageStateType.Default;
            });

            InitIssuesCommands();
            InitReportsCommands();
            InitColleaguesCommands();

            // One builder is reused for several entries, with Clear() between them. The order of
            // the chain matters.
            var sbInfo = new StringBuilder();

            // Tuple titles are numbered in the text itself. Entries 3 and 5 are plain literals,
            // and the others reuse sbInfo.
            HowToCollection = new List<Tuple<string, string>>
            {
                new Tuple<string, string>("1. Создание задачи", sbInfo.AppendLine("Создавайте задачи себе и назначайте подчиненным в разделах «Мои задачи» или «Назначенные мной».")
                    .AppendLine()
                    .AppendLine("Редактируйте задачу при нажатии на нее: добавляйте подзадачи, примечание, срок выполнения, прикладывайте файл. По умолчанию задача видна руководителю, но ее можно скрыть.")
                    .AppendLine()
                    .Append("Задачи на сегодня и завтра могут отображаться отдельно, если вы поставите соответствующую дату выполнения.")
                    .ToString()),
                new Tuple<string, string>("2. Выполнение задач", sbInfo.Clear()
                    .AppendLine("Задача выполнена – ставьте чекбокс. При формировании отчета выполненная задача автоматически попадет в отчет.")
                    .AppendLine()
                    .Append("В разделе «Назначенные мной» следите за выполнением назначенных вами задач.  Также все задачи сотрудника вы можете посмотреть в разделе «Сотрудники».")
                    .ToString()),
                new Tuple<string, string>("3. Создание и просмотр отчетов", "Раскрыв вкладку «Отчеты» вы можете создать отчет за определенную дату. В созданных отчетах можно посмотреть обратную связь от руководителя."),
                new Tuple<string, string>("4. Отчеты коллег и подчиненных", sbInfo.Clear()
                    .AppendLine("Во вкладке «Сотрудники» вы можете просматривать отчеты прямых подчиненных и коллег.")
                    .Append("В отчетах подчиненных можно оставить обратную связь и при необходимости отредактировать.")
                    .ToString()),
                new Tuple<string, string>("5. Веб-интерфейс сервиса", "Доступен на Портале ITSM (portal.example) в разделе «Моя работа».")
            };
            // The active button at start must match _isMyIssuesVisible, because the tab is only
            // switched through a tap.
            GroupIssuesButtonCollection = new List<StateButtonViewModel>
            {
                new StateButtonViewModel(MY_ISSUES_GROUP_BUTTON_TITLE)
                {
                    // My Issues is active at start, which matches _isMyIssuesVisible being true by
                    // default.
                    IsActive = true,
                    TapCommand = _groupButtonTapCommand
                },
                new StateButtonViewModel(ASSIGNED_BY_ME_ISSUES_GROUP_BUTTON_TITLE)
                {
                    TapCommand = _groupButtonTapCommand
                }
            };

            // Adds the info button that opens the bottom sheet.
            SetToolbarItems();
            // Subscribed with this page as the subscriber key. The same key is used by both
            // unsubscribe calls, in the back command and in OnBackButtonPressed.
            MessagingCenter.Instance.Subscribe<string>(this, "IssuesShouldBeUpdated", async (message) =>
            {
                // An update is ignored while another load is running, so two issue loads do not
                // overlap.
                if (State != PageStateType.Default)
                    return;

                State = PageStateType.MinorLoading;

                await GetIssuesAsync();

                State = PageStateType.Default;
            }, default);
        }

        /// <summary>
        /// First appearance loads issues, then colleagues. Reports wait until their segment is
        /// selected.
        /// </summary>
        public override async Task OnAppearing()
        {
            // Data is loaded only on the first appearance. Returning from child pages keeps the
            // current lists.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            // Both issue lists, the caches and the filters link are built during this call.
            var result = await GetIssuesAsync();

            // Colleagues are loaded only if the issues loaded without error.
            if (result)
            {
                State = PageStateType.Loading;

                await GetColleagues();
            }

            // The base method is called last, after the loads have finished.
            await base.OnAppearing();
        }
        /// <summary>
        /// Removes the issue-update subscription before the base class handles the hardware back
        /// press.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            MessagingCenter.Instance.Unsubscribe<string>(this, "IssuesShouldBeUpdated");

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Replaces ToolbarItems with a single info button.
        /// </summary>
        private void SetToolbarItems()
        {
            var infoImageSource = AppSvgImage.IcInfo;
            // Tinted black, unlike the filter icon, whose tint follows the filter state.
            infoImageSource.SetTintColor(Color.Black);

            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(infoImageSource)
                {
                    Command = new Command(()=> BottomSheetShouldAppearEvent?.Invoke(this, null))
                }
            };
        }

        #endregion
    }
}
#pragma warning restore 1591

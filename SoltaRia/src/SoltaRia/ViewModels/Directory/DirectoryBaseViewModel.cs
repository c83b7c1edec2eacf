/*
 * Runs a throttled, cancellable employee search for directory pages and keeps a short list of
 * recently chosen employees. Each change to SearchText waits out 400 ms and then runs one shared
 * action. That action does one of three things: it starts a fresh search, it loads the next page
 * keyed on the last result's Order, or, when the text is blank, it shows the recent results
 * instead. Recent results are read from property storage when the page appears and written back
 * when a subclass saves a chosen employee. Leaving the page cancels the running search action.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using SoltaRia.Definitions.Models;
using System.Linq;
using System.Windows.Input;
using DataModel.Directory2;

namespace SoltaRia.ViewModels.Directory
{
    public abstract class DirectoryBaseViewModel : PageVM
    {
        #region Private

        protected readonly IDirectoryLogic2 DirectoryLogic;
        private readonly IPropertiesStorageService _propertiesStorageService;

        /// <summary>
        /// Shared by typed search and load-more; its bool argument asks for load-more, and the
        /// page's disappearance cancels it through CancelTask.
        /// </summary>
        private readonly ViewModelCancelableAction<bool> _searchAction;

        private bool _isSearchMode;
        private bool _isSearchLoadMoreEnabled;
        private bool _isSearchLoadingMore;
        private ObservableCollection<DirectoryBaseItemCollectionViewModel> _searchResultsCollection = new ObservableCollection<DirectoryBaseItemCollectionViewModel>();
        private ObservableCollection<EmployeeItemViewModel> _recentSearchResults;
        private string _searchText;
        private bool _isSearchPerformed;
        #endregion

        #region Public
        /// <summary>
        /// True only while the page is not in Loading, the previous page returned items, and no
        /// load-more is running. SearchAsync clears IsSearchLoadMoreEnabled, so load-more stays
        /// blocked during a first search.
        /// </summary>
        public bool CanPerformMoreSearch => State != PageStateType.Loading && IsSearchLoadMoreEnabled && !IsSearchLoadingMore;
        #endregion

        #region Constructor

        protected DirectoryBaseViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IDirectoryLogic2 directoryLogic, IPropertiesStorageService propertiesStorageService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            DirectoryLogic = directoryLogic;
            _propertiesStorageService = propertiesStorageService;


            // The string parameter is ignored; the action rechecks CanPerformMoreSearch itself
            // before paging.
            SearchLoadMoreCommand = new Command<string>(_ => { _searchAction?.PerformAsync(true); }, _ => CanPerformMoreSearch);

            SearchBarFocusedCommand = new Command<bool>(isFocused =>
            {
                // OR-ing with the current value lets focus switch search mode on, but losing focus
                // never switches it off; only EscapeSearchModeCommand does.
                IsSearchMode = _isSearchMode | isFocused;
            });

            EscapeSearchModeCommand = new Command(() => { IsSearchMode = false; });

            _searchAction = new ViewModelCancelableAction<bool>(async (cancel, isSearchMore) =>
            {
                // A load-more request is honoured only if paging is still allowed. Otherwise it
                // falls through to a fresh search of the same text. For example, a second
                // load-more while IsSearchLoadingMore is true runs SearchAsync instead.
                if (isSearchMore && CanPerformMoreSearch)
                    await SearchMoreAsync(SearchText, cancel, SearchDepartment);
                else if (!String.IsNullOrWhiteSpace(SearchText))
                {
                    await SearchAsync(SearchText, cancel, SearchDepartment);
                    IsSearchPerformed = true;
                }
                else
                {
                    // Blank or whitespace text shows the recent employees, recast as the base item
                    // type, and marks no search as performed.
                    SearchResultsCollection = _recentSearchResults.ToObservableCollection<DirectoryBaseItemCollectionViewModel>();
                    IsSearchPerformed = false;
                }
            });

            //Search Users      
            this.WhenAnyValue(vm => vm.SearchText).Throttle(TimeSpan.FromMilliseconds(400)).ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(async _ =>
                {
                    // Typing always passes false, so it starts a new search or restores recents
                    // and never pages. The two computed properties are raised afterwards because
                    // their values depend on text and results that just changed.
                    await _searchAction.PerformAsync(false);
                    OnPropertyChanged(nameof(CanPerformMoreSearch));
                    OnPropertyChanged(nameof(NoDataStateIsVisible));

                });
        }
        #endregion

        #region Property

        public bool IsSearchPerformed
        {
            get => _isSearchPerformed;
            set => SetProperty(ref _isSearchPerformed, value);
        }

        public bool IsSearchMode
        {
            get => _isSearchMode;
            set
            {
                // Only a real change acts. Leaving search mode clears results and nulls
                // SearchText; when the text was non-null, that feeds the throttled pipeline, whose
                // blank-text branch then reloads the recents into SearchResultsCollection.
                if (!SetProperty(ref _isSearchMode, value))
                    return;
                if (value)
                {
                    SearchResultsCollection = _recentSearchResults.ToObservableCollection<DirectoryBaseItemCollectionViewModel>();
                }
                else
                {
                    SearchResultsCollection.Clear();
                    SearchText = null;
                }
            }

        }

        public ObservableCollection<DirectoryBaseItemCollectionViewModel> SearchResultsCollection
        {
            get => _searchResultsCollection;
            set => SetProperty(ref _searchResultsCollection, value);
        }

        public bool IsSearchLoadMoreEnabled
        {
            get => _isSearchLoadMoreEnabled;
            set => SetProperty(ref _isSearchLoadMoreEnabled, value);
        }

        public bool IsSearchLoadingMore
        {
            get => _isSearchLoadingMore;
            set => SetProperty(ref _isSearchLoadingMore, value);
        }

        [Reactive] public DepartmentModel Department { get; protected set; }

        public ObservableCollection<EmployeeItemViewModel> RecentSearchResults
        {
            get => _recentSearchResults;
            set => SetProperty(ref _recentSearchResults, value);
        }

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }
        bool _noDataStateIsVisible;

        public bool NoDataStateIsVisible
        {
            get
            {
                // The backing flag is only set true after a search finishes. The empty state then
                // shows only for text longer than two characters with no results: "ab" gives
                // false, while "abc" with zero results gives true. A null collection also yields
                // false through the ?? fallback.
                if (_noDataStateIsVisible)
                {
                    return SearchText?.Length > 2
                        ? !SearchResultsCollection?.Any() ?? false
                        : false;
                }
                
                return false;

            }
            set => SetProperty(ref _noDataStateIsVisible, value);
        }


        #endregion

        #region Command
        public abstract ICommand SearchedEmployersTapCommand { get; }
        public ICommand SearchLoadMoreCommand { get; }
        public ICommand SearchBarFocusedCommand { get; }
        public ICommand EscapeSearchModeCommand { get; }

        #endregion

        #region MyRegion


        public override async Task OnAppearing()
        {

            // A missing stored value becomes an empty list. Each stored user is wrapped with the
            // subclass's tap command before the base appearing logic runs.
            RecentSearchResults = (_propertiesStorageService.GetObjectPropertyValue<AppObjectPropertyType, IEnumerable<BaseUserModel>>(
                    new AppObjectPropertyTypeModel(AppObjectPropertyType.RecentDirectorySearchResults)) ??
                                  new List<BaseUserModel>()).Select(x => new EmployeeItemViewModel(x)
                { EmployeeTapCommand = SearchedEmployersTapCommand }).ToObservableCollection();

            await base.OnAppearing();
        }

        public override async Task OnDisappearing()
        {
            await base.OnDisappearing();
            // Runs after the base handler, so a search still in flight is cancelled when the page
            // goes away.
            _searchAction.CancelTask();
        }

        /// <summary>
        /// Returns false and stores nothing when an entry with the same Login already exists.
        /// </summary>
        protected bool TryToSaveRecentSearchResult(BaseUserModel employee)
        {
            var recentList = (_propertiesStorageService.GetObjectPropertyValue<AppObjectPropertyType, IEnumerable<BaseUserModel>>(
                new AppObjectPropertyTypeModel(AppObjectPropertyType.RecentDirectorySearchResults))?.ToList() ?? new List<BaseUserModel>()) as IList<BaseUserModel>;
            if (recentList.Select(x => x.Login).Contains(employee.Login))
                return false;
            // Newest goes first. A list of five grows to six here, and the last, oldest entry is
            // then dropped, leaving five.
            recentList.Insert(0, employee);
            if (recentList.Count == 6)
                recentList.RemoveAt(5);
            _propertiesStorageService.SetProperty(new AppObjectPropertyTypeModel(AppObjectPropertyType.RecentDirectorySearchResults),
                recentList.AsEnumerable());


            // Rebuilds the bound list from the saved entries so the UI matches storage.
            RecentSearchResults = recentList
                .Select(x => new EmployeeItemViewModel(x) { EmployeeTapCommand = SearchedEmployersTapCommand }).ToObservableCollection();
            return true;
        }

        /// <summary>
        /// Uses the page's CancellationToken, not the search action's token. A null response gives
        /// an empty list rather than failing.
        /// </summary>
        protected virtual async Task<List<EmployeeItemViewModel>> SearchUsersByDepartment(string searchText, int departmentId = -1)
        {
            var response = await DirectoryLogic.SearchUsers(new SearchModel()
            {
                Search = searchText,
                DepartmentId = departmentId
            }, CancellationToken);


            return new List<EmployeeItemViewModel>(response?.ToList()?.Select(usersItemResponse =>
                new EmployeeItemViewModel(usersItemResponse) { EmployeeTapCommand = SearchedEmployersTapCommand })
                             ?.ToList() ?? new List<EmployeeItemViewModel>());
        }

        #endregion
        /// <summary>
        /// Passed as the department to every typed search and load-more. Subclasses set it; left
        /// unset it is 0, not the -1 default of the search methods.
        /// </summary>
        protected int SearchDepartment { get; set; }
        protected virtual async Task SearchAsync(string searchText, CancellationToken token, int departmentId = -1)
        {
            // Hidden while searching so the empty state never flashes over stale results; it is
            // re-enabled once the search finishes.
            NoDataStateIsVisible = false;

            State = PageStateType.MinorLoading;
               await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
               {

                   IsSearchLoadMoreEnabled = false;

                    var response = DirectoryLogic.SearchUsers( new SearchModel()
                   {
                       Search = searchText,
                       DepartmentId = departmentId
                   }, token);

                    // A null response yields an empty result collection, which replaces the
                    // previous results entirely.
                    SearchResultsCollection = new ObservableCollection<DirectoryBaseItemCollectionViewModel>(
                        (await response)?.ToList()?.Select(usersItemResponse => new EmployeeItemViewModel(usersItemResponse) { EmployeeTapCommand = SearchedEmployersTapCommand })?.ToList() ?? new List<EmployeeItemViewModel>());

                    // Paging is only offered when the first page returned at least one employee.
                    IsSearchLoadMoreEnabled = SearchResultsCollection.Any();
               }).IfChangePageState(false).OnFail(e =>
               {
                   // On failure the results are cleared, so the empty state can show for long
                   // enough text.
                   SearchResultsCollection.Clear();
                   return Task.FromResult(1);
               }));

            // State is restored whether the search succeeded or failed.
            State = PageStateType.Default;

            NoDataStateIsVisible = true;

        }

        protected virtual async Task SearchMoreAsync(string searchText, CancellationToken token, int departmentId = -1)
        {
            IsSearchLoadingMore = true;
            IsSearchLoadMoreEnabled = false;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The pagination key is the Order of the last item shown. An empty collection or
                // null Order throws inside the catchable task, so it goes to OnFail instead of
                // escaping.
                var response = await DirectoryLogic.SearchUsers(new SearchModel()
                {
                    DepartmentId = departmentId,
                    Search = searchText,
                    Key = SearchResultsCollection?.LastOrDefault()?.Order ??
                          throw new ArgumentNullException("Pagination key is null")
                }, token);

                var model = response?.ToList();
                SearchResultsCollection.AddRange(model?.Select(usersItemResponse =>
                         new EmployeeItemViewModel(usersItemResponse) { EmployeeTapCommand = SearchedEmployersTapCommand }).ToList() ??
                     new List<EmployeeItemViewModel>());

                // An empty or null page disables further paging, marking the end of the results.
                IsSearchLoadMoreEnabled = model?.Any() ?? false;

            }).IfChangePageState(false).OnFail(
                e =>
                {
                    IsSearchLoadMoreEnabled &= !(e is LogicException);
                    return Task.FromResult(1);
                }));
            // Cleared after success and failure alike, so CanPerformMoreSearch can become true
            // again.
            IsSearchLoadingMore = false;
        }
    }
}

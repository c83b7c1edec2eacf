/*
 * Shows a paged, optionally searchable list of item view models whose loading, searching,
 * filtering and segmenting are all supplied through a ShowAllVMLink given to Prepare, which must
 * run before OnAppearing. OnAppearing either starts a search for preset text or loads the first
 * page, and LoadMoreCommand then appends further pages for as long as the last page came back
 * full. SearchCommand puts results into a separate SearchCollection. A single shared
 * CancellationTokenSource is replaced on every search, so results from an older, superseded search
 * are dropped. Several visibility flags combine link settings with runtime toggles to decide when
 * the custom empty states show.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Svg.Forms;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Helpers;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using Plugin.Segmented.Control;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class ShowAllListViewModel : PageVM
    {
        ObservableCollection<BaseViewModel> _itemsCollection;
        DataTemplate _itemTemplate;
        /// <summary>
        /// Next page number to request; starts at 1 and is advanced only after a successful load.
        /// </summary>
        int _page;
        int _perPage;
        /// <summary>
        /// Receives (page, perPage) and returns that page of items; when null, the list from the
        /// link is shown as is and nothing is loaded.
        /// </summary>
        Func<int, int, Task<IEnumerable<BaseViewModel>>> _loadDataAction;
        Func<string, IEnumerable<BaseViewModel>, CancellationTokenSource, Task<IEnumerable<BaseViewModel>>> _searchDataAction;
        FiltersPopupDialogVmLink _filtersVmLink;
        /// <summary>
        /// Shared by all searches: each new search replaces it, and Search compares the source it
        /// was given against this field to tell whether it is still the latest.
        /// </summary>
        CancellationTokenSource _searchCancellationTokenSource;
        ObservableCollection<BaseViewModel> _searchCollection;
        IEnumerable<SegmentedControlOption> _segmentedControlOptionsCollection;
        bool _isLoadingMore;
        bool _isSearchMode;
        bool _isLoadMoreEnabled;
        /// <summary>
        /// Runtime toggle; CustomNoDataStateIsVisible also requires _noDataStateIsVisible, which
        /// only Prepare sets from the link.
        /// </summary>
        bool _customNoDataStateIsVisible;
        bool _noDataStateIsVisible;
        /// <summary>
        /// Runtime toggle; CustomEmptySearchStateIsVisible also requires
        /// _emptySearchStateIsVisible, which only Prepare sets from the link.
        /// </summary>
        bool _customEmptySearchStateIsVisible;
        bool _emptySearchStateIsVisible;
        AppTheme _pageTheme;

        public ShowAllListViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(
                  navigationService,
                  dialogService,
                  debuggerService,
                  analyticsService)
        {
            _itemsCollection = new ObservableCollection<BaseViewModel>();
            _page = 1;
            _perPage = 10;
            _searchCancellationTokenSource = new CancellationTokenSource();
            _searchCollection = new ObservableCollection<BaseViewModel>();
            _pageTheme = AppTheme.Light;

            IsSubmitEnabled = true;

            LoadMoreCommand = new Command(async () =>
            {
                // Checked again here because Execute can be called without CanExecute being
                // consulted first.
                if (!LoadMoreCommand.CanExecute(null)) return;

                IsLoadingMore = true;
                // Turned off before loading and turned back on below only if the page came back
                // full.
                IsLoadMoreEnabled = false;

                await PerformCatchableTask(
                    async () =>
                    {
                        var loadedItems = (await _loadDataAction(_page, _perPage)).ToList();
                        ItemsCollection.AddRange(loadedItems);
                        _page++;
                        // A full page means more may follow: with _perPage 10, receiving 10 items
                        // keeps loading enabled, while 7 stops it. If the load fails before this
                        // line, _page is not advanced and loading stays disabled.
                        IsLoadMoreEnabled = loadedItems.Count >= _perPage;
                    }, null, null, null, false, false);

                IsLoadingMore = false;
            }, CommandCanExecute);

            SearchCommand = new Command<string>(async searchText =>
            {
                if (!SearchCommand.CanExecute(searchText)) return;

                // Cancelling the previous source marks any search still running as stale; the new
                // source becomes the one the next Search checks against.
                _searchCancellationTokenSource?.Cancel();
                _searchCancellationTokenSource = new CancellationTokenSource();

                if (!string.IsNullOrEmpty(searchText))
                {
                    IsSearchMode = true;
                    CustomEmptySearchStateIsVisible = false;
                    await Search(searchText, _searchCancellationTokenSource);
                }
                else
                {
                    // Empty text leaves search mode. Because IsSearchMode is set to false
                    // afterwards, its setter turns the custom no-data toggle back off, so only the
                    // empty-search toggle ends up true.
                    CustomNoDataStateIsVisible = true;
                    CustomEmptySearchStateIsVisible = true;
                    IsSearchMode = false;
                    SearchCollection.Clear();
                }
            });

            NavigateBackCommand = new Command(async () =>
            {
                // The pending search is cancelled so its results are discarded instead of being
                // applied after leaving the page.
                _searchCancellationTokenSource?.Cancel();
                await NavigationService.NavigateBackAsync(true);
            });
        }

        public ObservableCollection<BaseViewModel> ItemsCollection
        {
            get => _itemsCollection;
            set => SetProperty(ref _itemsCollection, value);
        }

        public bool HasSearch { get; private set; }

        public string SearchText { get; set; }

        public int SearchTextDebounce { get; private set; }

        public string Placeholder { get; private set; }

        /// <summary>
        /// Leaving search mode always clears the custom no-data toggle.
        /// </summary>
        public bool IsSearchMode
        {
            get => _isSearchMode;
            set
            {
                _isSearchMode = value;

                if (!_isSearchMode)
                    CustomNoDataStateIsVisible = false;

                OnPropertyChanged();
            }
        }

        public ObservableCollection<BaseViewModel> SearchCollection
        {
            get => _searchCollection;
            set
            {
                _searchCollection = value;
                OnPropertyChanged();
            }
        }

        public DataTemplate ItemTemplate
        {
            get => _itemTemplate;
            set
            {
                _itemTemplate = value;
                OnPropertyChanged();
            }
        }

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            set
            {
                _isLoadingMore = value;
                OnPropertyChanged();
            }
        }

        public bool IsLoadMoreEnabled
        {
            get => _isLoadMoreEnabled;
            set
            {
                _isLoadMoreEnabled = value;
                OnPropertyChanged();
            }
        }

        public int SelectedSegment { get; set; }

        public IEnumerable<SegmentedControlOption> SegmentedControlOptionsCollection
        {
            get => _segmentedControlOptionsCollection;
            set
            {
                SetProperty(ref _segmentedControlOptionsCollection, value);
                OnPropertyChanged(nameof(IsSegmentedControlVisible));
            }
        }

        /// <summary>
        /// Visible only with two or more options; null or a single option hides it.
        /// </summary>
        public bool IsSegmentedControlVisible => SegmentedControlOptionsCollection?.Count() > 1;

        [Reactive]
        public ImageSource CustomNoDataStateImage { get; private set; }

        [Reactive]
        public string CustomNoDataStateButtonText { get; private set; }

        [Reactive]
        public string CustomFinishButtonText { get; private set; }

        [Reactive]
        public string CustomNoDataStateTitle { get; private set; }

        [Reactive]
        public string CustomNoDataStateDescription { get; private set; }

        public bool CustomNoDataStateIsVisible
        {
            // True only when the link enabled the custom no-data state, the runtime toggle is on,
            // and SearchCollection is non-null and empty. A null collection yields false through
            // the ?? true.
            get => _noDataStateIsVisible && _customNoDataStateIsVisible && !(SearchCollection?.Any() ?? true);
            set => SetProperty(ref _customNoDataStateIsVisible, value);
        }

        [Reactive]
        public ImageSource CustomEmptySearchStateImage { get; set; }

        [Reactive]
        public string CustomEmptySearchStateButtonText { get; set; }

        [Reactive]
        public string CustomEmptySearchStateTitle { get; set; }

        [Reactive]
        public bool IsSubmitEnabled { get; private set; }

        public bool CustomEmptySearchStateIsVisible
        {
            // Both the flag from the link and the runtime toggle must be set.
            get => _emptySearchStateIsVisible && _customEmptySearchStateIsVisible;
            set => SetProperty(ref _customEmptySearchStateIsVisible, value);
        }

        public ICommand SearchCommand { get; }

        /// <summary>
        /// Hides the base member of the same name with this paging command.
        /// </summary>
        public new ICommand LoadMoreCommand { get; private set; }

        public ICommand SegmentSelectedCommand { get; set; }

        public ICommand MultiSelectSubmitCommand { get; private set; }

        public override AppTheme PageTheme => _pageTheme;

        public override async Task OnAppearing()
        {
            // Runs only on the first appearance; later appearances keep the current list and page
            // counter.
            if (PageDidAppear)
                return;

            // Preset search text takes priority over loading the first page, but only when a
            // search action exists.
            if (_searchDataAction != null &&
                !string.IsNullOrEmpty(SearchText))
            {
                State = PageStateType.MinorLoading;
                SearchCommand.Execute(SearchText);
            }
            else if (_loadDataAction != null)
            {
                await PerformCatchableTask(async () =>
                {
                    State = PageStateType.Loading;

                    // A null result becomes an empty list, and the collection from the link is
                    // replaced. For example, with _page left at 1 by Prepare, page 1 is requested
                    // here and _page becomes 2 for LoadMoreCommand.
                    ItemsCollection = new ObservableCollection<BaseViewModel>(await _loadDataAction(_page, _perPage) ?? new List<BaseViewModel>());
                    IsLoadMoreEnabled = _itemsCollection?.Count >= _perPage;
                    ++_page;

                    State = PageStateType.Default;
                }, null, null, null, true, false);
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

            // Any other parameter type causes an ArgumentException.
            if (parameter is ShowAllVMLink link)
            {
                ItemsCollection = link.ItemsCollection;
                ItemTemplate = link.ItemTemplate;
                _pageTheme = link.PreviousPageTheme;
                _loadDataAction = link.LoadDataAction;

                // Without a loader, the list from the link is final, so the page state is settled
                // here.
                if (_loadDataAction == null)
                    State = PageStateType.Default;

                // Non-positive paging values fall back to page 1 and 10 items per page.
                _page = link.Page > 0 ? link.Page : 1;
                _perPage = link.PerPage > 0 ? link.PerPage : 10;
                PageTitle = link.Title;
                Placeholder = link.Placeholder ?? "Поиск";
                CustomFinishButtonText = link.CustomFinishButtonText ?? "Ок";
                // Search is offered only when the link both asks for it and supplies a search
                // action.
                HasSearch = link.HasSearch && link.SearchAction != null;
                SearchText = link.SearchText;
                // Converted to whole milliseconds by the cast, so 1.5 s becomes 1500 and any
                // fraction of a millisecond is dropped.
                SearchTextDebounce = (int)link.SearchTextDebounce.TotalMilliseconds;
                _searchDataAction = link.SearchAction;
                // Lets the caller switch the submit button on and off over time.
                link.SubmitButtonEnabledObservable?.Subscribe(isEnabled => IsSubmitEnabled = isEnabled);
                _filtersVmLink = link.FiltersVmLink;

                if (link.CustomNoDataStateIsVisible)
                {
                    _noDataStateIsVisible = true;
                    CustomNoDataStateTitle = link.CustomNoDataStateTitle;
                    CustomNoDataStateDescription = link.CustomNoDataStateDescription;
                    CustomNoDataStateImage = link.CustomNoDataStateImage;
                    CustomNoDataStateButtonText = link.CustomNoDataStateButtonText;
                }

                if (link.CustomEmptySearchStateIsVisible)
                {
                    // Both empty-search flags start true, so the custom empty-search state can
                    // show before any search runs.
                    _customEmptySearchStateIsVisible = _emptySearchStateIsVisible = true;
                    CustomEmptySearchStateTitle = link.CustomEmptySearchStateTitle;
                    CustomEmptySearchStateImage = link.CustomEmptySearchStateImage;
                    CustomEmptySearchStateButtonText = link.CustomEmptySearchStateButtonText;
                }
                        
                // The filters toolbar button exists only when a filters link is supplied.
                if (_filtersVmLink != null)
                {
                    SetToolbarItems();
                }

                MultiSelectSubmitCommand = link.MultiSelectSubmitCommand;
                // Null options are replaced with an empty list, which keeps the segmented control
                // hidden.
                SegmentedControlOptionsCollection = link.SegmentedControlOptions ?? new List<SegmentedControlOption>();

                if (link.SegmentSelectedFilter != null)
                {
                    SegmentSelectedCommand = new Command(() =>
                    {
                        // Each selection replaces the whole list with the filter's result for
                        // SelectedSegment. The no-data visibility is then re-raised so the view
                        // re-reads it.
                        ItemsCollection = link.SegmentSelectedFilter?.Invoke(SelectedSegment);
                        OnPropertyChanged(nameof(CustomNoDataStateIsVisible));
                    });
                }
            }
            else
            {
                throw new ArgumentException(nameof(parameter));
            }
        }

        public override bool OnBackButtonPressed()
        {
            // Cancels any pending search before the base back handling runs.
            _searchCancellationTokenSource?.Cancel();
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Replaces the toolbar with a single black-tinted filters button that opens the filters
        /// popup with _filtersVmLink.
        /// </summary>
        void SetToolbarItems()
        {
            SvgImageSource filtersIcon = AppSvgImage.IcFilters;
            filtersIcon.SetTintColor(Color.Black);

            BaseToolbarItem filterToolbarItem = new BaseToolbarItem(filtersIcon)
            {
                Command = BuildPageVmCommand(
                    () => NavigationService.NavigatePopupAsync(PageType.FiltersDialogPage, _filtersVmLink, true))
            };

            ToolbarItems = new ObservableCollection<BaseToolbarItem>()
            {
                filterToolbarItem
            };
        }

        /// <summary>
        /// Waits 200 ms first, so a newer search started in the meantime makes this one stale
        /// before the search action is called. Staleness is checked before and after awaiting the
        /// action: if the shared source was cancelled or is no longer the one passed in, a
        /// TaskCanceledException is thrown instead of touching SearchCollection. The action
        /// receives the text, a list snapshot of the loaded items and the token source.
        /// </summary>
        async Task Search(string searchText, CancellationTokenSource token)
        {
            await Task.Delay(200);
            CustomNoDataStateIsVisible = false;
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                if (_searchCancellationTokenSource.IsCancellationRequested ||
                    token.GetHashCode() != _searchCancellationTokenSource.GetHashCode())
                {
                    throw new TaskCanceledException();
                }

                if (_searchDataAction != null)
                {
                    var searchResults = await _searchDataAction(
                            searchText,
                            _itemsCollection?.ToList(),
                            token);

                    if (_searchCancellationTokenSource.IsCancellationRequested ||
                        token.GetHashCode() != _searchCancellationTokenSource.GetHashCode())
                    {
                        throw new TaskCanceledException();
                    }

                    SearchCollection = new ObservableCollection<BaseViewModel>(searchResults);

                    // Empty results turn the custom no-data toggle on; any results turn it off.
                    CustomNoDataStateIsVisible = SearchCollection.Count <= 0;
                }
            }).IfChangePageState(false)
            .IfShowSnackbar(false)
            .OnFail(e =>
            {
                // A failure in a stale search is rethrown as a cancellation, while a failure in
                // the current search clears the previous results.
                if (_searchCancellationTokenSource.IsCancellationRequested ||
                    token.GetHashCode() != _searchCancellationTokenSource.GetHashCode())
                {
                    throw new TaskCanceledException();
                }

                SearchCollection.Clear();
                return Task.FromResult(1);
            }), this);

            // Reached by every search that is not thrown out as stale, restoring the default page
            // state and setting the no-data toggle to true.
            State = PageStateType.Default;
            CustomNoDataStateIsVisible = true;
        }
    }
}

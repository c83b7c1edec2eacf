/*
 * Drives the news tab. The first call of StartOnAppearingAsync loads categories into tabs and then
 * the first page of the feed. LoadNewsAsync serves every path: first load, pull-to-refresh,
 * load-more, search and tab changes. It fetches pages of up to FETCH_COUNT items through a retry
 * policy taken from the registry. A forced load replaces the collection and sends a
 * MessagingCenter message so the view scrolls to the top. Load-more appends, paging by the first
 * item's id and the current count. Search ignores the selected category.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.News;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.News
{
    /// <summary>
    /// News tab: category tabs, title search and a paged feed.
    /// </summary>
    public class NewsViewModel : PageVM, ITabPageViewModel
    {
        #region -- Constants --

        /// <summary>
        /// Page size. A page shorter than this turns load-more off.
        /// </summary>
        private const int FETCH_COUNT = 20;

        /// <summary>
        /// MessagingCenter message sent with the first item after the feed is reloaded.
        /// </summary>
        public const string NewsShouldBeScrolledToTop = nameof(NewsShouldBeScrolledToTop);

        #endregion

        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly ICommand _itemTapCommand;
        /// <summary>
        /// Kept in tab order, so SelectedCategoryIndex maps straight to a category id.
        /// </summary>
        private PulseNewsCategoryResponse[] _categories = Array.Empty<PulseNewsCategoryResponse>();

        public NewsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IPulseNewsLogic pulseNewsLogic, IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _pulseNewsLogic = pulseNewsLogic;
            _policyRegistries = policyRegistries;

            _itemTapCommand = BuildPageVmCommand<NewsItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.NewsDetailsPage, item));

            // Load-more is turned off before the request, and LoadNewsAsync turns it back on only
            // when a full page arrives. The can-execute guard blocks overlapping loads.
            LoadMoreCommand = BuildPageVmCommand(async () =>
                {
                    IsLoadingMore = true;
                    IsLoadMoreEnabled = false;
                    await LoadNewsAsync(false);
                    IsLoadingMore = false;
                },
                () => IsLoadMoreEnabled && !IsLoadingMore);

            // While IsRefreshing is true, LoadNewsAsync skips the MinorLoading state, so only the
            // pull indicator shows. IsRefreshing is cleared after the reload.
            RefreshCommand = new Command(async () =>
            {
                await LoadNewsAsync(true);
                IsRefreshing = false;
            }, () => !IsRefreshing);

            // A new search text or another tab reloads the feed from the top.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(async _ => await LoadNewsAsync(true));

            // Skip(1) drops the value WhenAnyValue emits on subscribe, so construction does not
            // trigger a load. Tab changes reload at once, without a throttle.
            this.WhenAnyValue(vm => vm.SelectedCategoryIndex)
                .Skip(1)
                .Subscribe(async _ => await LoadNewsAsync(true));
        }

        #region -- Properties --

        public int AppearingCount { get; set; }

        public ICommand LoadMoreCommand { get; }

        public ICommand RefreshCommand { get; }

        [Reactive] public string SearchText { get; set; }

        /// <summary>
        /// Recomputed on each read. LoadNewsAsync raises its change notification because SearchText
        /// changes alone do not.
        /// </summary>
        public bool IsSearchMode => !string.IsNullOrWhiteSpace(SearchText);

        [Reactive] public ObservableCollection<BaseTabsControlOption> Categories { get; private set; }

        [Reactive] public int SelectedCategoryIndex { get; set; }

        [Reactive] public ObservableCollection<NewsItemViewModel> ItemsCollection { get; set; }

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool IsLoadMoreEnabled { get; set; }

        [Reactive] public bool IsLoadingMore { get; set; }

        #endregion

        #region -- Overrides --

        public override Task OnAppearing() => (this as ITabPageViewModel).CountAndStartAppearingIfNeededAsync();

        public async Task StartOnAppearingAsync()
        {
            // Categories load once, with failures neither shown nor changing the page state. If
            // they fail, _categories stays empty and the feed loads unfiltered.
            if (!PageDidAppear)
            {
                State = PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        _categories = (await _pulseNewsLogic.GetNewsCategoriesAsync(CancellationToken))?.ToArray()
                                      ?? Array.Empty<PulseNewsCategoryResponse>();
                        Categories = _categories
                            .Select((category, index) => new BaseTabsControlOption { Text = category.Name, TabIndex = index })
                            .ToObservableCollection();
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false), this);

                // initialLoad shows the full Loading state and lets the exception handler change
                // the page state on failure.
                await LoadNewsAsync(true, true);
            }

            await base.OnAppearing();
        }

        #endregion

        #region -- Private methods --

        private async Task LoadNewsAsync(bool forceRefresh, bool initialLoad = false)
        {
            // Raised first so the view shows the current search mode before the request starts.
            OnPropertyChanged(nameof(IsSearchMode));

            // Load-more calls leave the page state unchanged and rely on IsLoadingMore instead.
            if (initialLoad)
                State = PageStateType.Loading;
            else if (forceRefresh && !IsRefreshing)
                State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    int? startFromId = null;
                    var offset = 0;

                    // Example: with 40 items loaded, offset is 40 and startFromId is the first
                    // item's id, which anchors the paging.
                    if (!forceRefresh && ItemsCollection != null)
                    {
                        startFromId = ItemsCollection.FirstOrDefault()?.Id;
                        offset = ItemsCollection.Count;
                    }

                    // The search runs across all categories.
                    var categoryId = IsSearchMode ? null : _categories.ElementAtOrDefault(SelectedCategoryIndex)?.Id;

                    // The fetch runs inside the WaitAndRetry3TimesExp policy, which receives the
                    // page's cancellation token. A null result becomes an empty page.
                    var newsItems = (await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                        .ExecuteAsync(token => _pulseNewsLogic.GetNewsAsync(
                                searchText: SearchText?.Trim(),
                                categoryId: categoryId,
                                startFromId: startFromId,
                                offset: offset,
                                fetch: FETCH_COUNT,
                                token: token),
                            CancellationToken))?.ToArray() ?? Array.Empty<PulseNewsResponse>();

                    // Example: 20 items keep load-more on and 7 turn it off. A last page of
                    // exactly 20 leaves it on, and the next call returns an empty page that turns
                    // it off.
                    IsLoadMoreEnabled = newsItems.Length >= FETCH_COUNT;

                    var parsedNewsItems = newsItems.Select(item => new NewsItemViewModel(item, _itemTapCommand));
                    // A forced load, or any load with no collection yet, replaces the list;
                    // otherwise the page is appended.
                    if (forceRefresh || ItemsCollection is null)
                    {
                        ItemsCollection = parsedNewsItems.ToObservableCollection();
                        if (ItemsCollection.FirstOrDefault() is { } first)
                            MessagingCenter.Send(this, NewsShouldBeScrolledToTop, first);
                    }
                    else
                    {
                        ItemsCollection.AddRange(parsedNewsItems);
                    }

                    // An empty list after the load shows the NoData state.
                    State = ItemsCollection.Any() ? PageStateType.Default : PageStateType.NoData;
                })
                .IfShowSnackbar(true)
                .IfChangePageState(initialLoad), this);

            // After a non-initial load, any state other than NoData returns to Default, which also
            // clears MinorLoading after a failed request.
            if (!initialLoad && State != PageStateType.NoData)
                State = PageStateType.Default;
        }

        #endregion
    }
}

/*
 * Shows a paged podcast feed. Prepare reads the feed type from a UrlVmLink "type" query value or
 * from a FeedVmLink. Only Podcasts is accepted; other values throw. The first appearance loads the
 * first page. RefreshCommand reloads from offset zero and replaces the collection, while
 * LoadMoreCommand appends the next page starting at the current item count. Tapping an item
 * fetches its details through retry and cache policies and opens the returned HTML in a web view
 * page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.JsonConverters;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News;
using Polly;
using Polly.Registry;
using Xamarin.Forms;
using PageType = SoltaRia.Definitions.Enums.PageType;

namespace SoltaRia.ViewModels.Feed
{
    public class BaseFeedViewModel : PageVM
    {
        #region Feilds

        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly ICommand _itemTapCommand;

        /// <summary>
        /// The page size. A response with fewer items than this ends paging.
        /// </summary>
        private const int FETCH_COUNT = 20;

        private ObservableCollection<NewsItemViewModel> _itemsCollection;
        private DataModel.Enums.Feed.FeedType _feedType;

        private bool _isRefreshing;
        private bool _isLoadMoreEnabled;
        private bool _isLoadingMore;

        #endregion

        #region Public methods

        public BaseFeedViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IPulseNewsLogic pulseNewsLogic, IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _pulseNewsLogic = pulseNewsLogic;
            _policyRegistries = policyRegistries;

            _itemTapCommand = BuildPageVmCommand<NewsItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // Polly's WrapAsync puts the first policy outermost, so the retry policy
                        // wraps the cache lookup. The policy context built from the item URL is
                        // passed to both policies.
                        var response = await Policy.WrapAsync(_policyRegistries.Get<IAsyncPolicy>("WaitAndRetry3TimesExp"),
                                _policyRegistries.Get<IAsyncPolicy>("Cache10Min"))
                            .ExecuteAsync(
                                (context, token) => _pulseNewsLogic.GetNewsDetailsByUrlAsync(item.Url, token),
                                PolicyContextBuilder.GetNewsDetailsByUrlContext(item.Url), CancellationToken);

                        await NavigationService.NavigateAsync(PageType.WebViewPage, new WebViewVMLink(new HtmlWebViewSource
                        {
                            Html = response.Content
                        }));
                    }).IfChangePageState(false)
                    .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });

            LoadMoreCommand = BuildPageVmCommand(async () =>
                {
                    IsLoadingMore = true;
                    // Load more is disabled before the request so that a second trigger cannot
                    // start while this page is loading. GetFeedAsync turns it back on only when it
                    // receives a full page.
                    IsLoadMoreEnabled = false;

                    await GetFeedAsync(false);

                    IsLoadingMore = false;
                },
                () => IsLoadMoreEnabled && !IsLoadingMore);

            // IsRefreshing is only cleared here after the reload; this class never sets it to
            // true.
            RefreshCommand = new Command(async () =>
                {
                    await GetFeedAsync(true);
                    IsRefreshing = false;
                }, () => !IsRefreshing);
        }

        #endregion

        #region Properties

        public ObservableCollection<NewsItemViewModel> ItemsCollection
        {
            get => _itemsCollection;
            set => SetProperty(ref _itemsCollection, value);
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public ICommand LoadMoreCommand { get; }

        public ICommand RefreshCommand { get; }

        public bool IsLoadMoreEnabled
        {
            get => _isLoadMoreEnabled;
            set => SetProperty(ref _isLoadMoreEnabled, value);
        }

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            set => SetProperty(ref _isLoadingMore, value);
        }

        #endregion

        #region Override methods

        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;

            await GetFeedAsync(true, true);

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            switch (parameter)
            {
                case UrlVmLink link:
                {
                    var typeValue = link.GetQueryValue("type");
                    // A query value that parses to a FeedType is used. A missing or unparseable
                    // value throws ArgumentException.
                    if (NullableEnumConverter.TryParseOrNull<DataModel.Enums.Feed.FeedType>(typeValue) is DataModel.Enums.Feed.FeedType investType)
                    {
                        _feedType = investType;
                        break;
                    }

                    throw new ArgumentException(nameof(parameter));
                }
                case FeedVmLink feedVmLink:
                    _feedType = feedVmLink.FeedType;
                    break;
                default:
                    throw new ArgumentException(nameof(parameter));
            }

            // Only Podcasts gets a title; any other feed type throws NotImplementedException.
            switch (_feedType)
            {
                case DataModel.Enums.Feed.FeedType.Podcasts:
                    PageTitle = _feedType.GetEnumDescription();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        #endregion

        #region Private methods

        private async Task GetFeedAsync(bool forceRefresh, bool initialLoad = false)
        {
            // The initial load shows Loading. A refresh without the pull indicator shows
            // MinorLoading. A pull refresh or a load more leaves the state unchanged, and their
            // own indicators show progress.
            if (initialLoad)
                State = PageStateType.Loading;
            else if (forceRefresh && !IsRefreshing)
                State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Always asks for podcasts. Refresh starts at offset 0, and load more starts at
                // the current count. For example, with 40 items loaded it skips 40 and takes 20.
                var response = await _pulseNewsLogic.GetPodcastsAsync(CancellationToken, forceRefresh ? 0 : ItemsCollection.Count, FETCH_COUNT);

                // For example, 20 returned items keep load more enabled, while 13 disable it.
                IsLoadMoreEnabled = response.Count() >= FETCH_COUNT;

                // Select runs lazily, so the row view models are created when the collection is
                // built or the items are appended.
                var itemsList = response.Select(item => new NewsItemViewModel(item, _itemTapCommand));

                if (forceRefresh)
                    ItemsCollection = itemsList.ToObservableCollection();
                else
                    ItemsCollection.AddRange(itemsList);

                State = PageStateType.Default;
            }).IfShowSnackbar(true).IfChangePageState(initialLoad), this);

            // After a refresh or load more, Default is restored even when the action failed.
            if (!initialLoad)
                State = PageStateType.Default;
        }

        #endregion
    }
}

/*
 * Shows a paged news feed: the first page when the page first appears, more items on demand and a
 * fresh first page on refresh. All three paths go through LoadNewsAsync, which works out from the
 * loaded items where the next page starts, fetches through a retry policy, and either replaces or
 * extends ItemsCollection. The IsLoadingMore, IsLoadMoreEnabled and IsRefreshing flags gate the
 * two commands.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    /// <summary>
    /// Paged iDA news feed; a tap opens the news details page.
    /// </summary>
    public class IdaNewsViewModel : PageVM
    {
        /// <summary>
        /// Page size; a reply with fewer items than this ends paging.
        /// </summary>
        private const int FETCH_COUNT = 20;

        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly ICommand _itemTapCommand;

        public IdaNewsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IPulseNewsLogic pulseNewsLogic, IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _pulseNewsLogic = pulseNewsLogic;
            _policyRegistries = policyRegistries;

            // Handed to every item, so a tap opens the details page with that item.
            _itemTapCommand = BuildPageVmCommand<NewsItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.NewsDetailsPage, item));

            LoadMoreCommand = BuildPageVmCommand(async () =>
                {
                    // Load more is disabled before loading so further triggers are refused;
                    // LoadNewsAsync turns it back on only when a full page arrives.
                    IsLoadingMore = true;
                    IsLoadMoreEnabled = false;
                    await LoadNewsAsync(false);
                    IsLoadingMore = false;
                },
                () => IsLoadMoreEnabled && !IsLoadingMore);

            RefreshCommand = new Command(async () =>
            {
                await LoadNewsAsync(true);
                // Cleared after the load so the command's canExecute allows the next refresh.
                IsRefreshing = false;
            }, () => !IsRefreshing);
        }

        #region -- Properties --

        public ICommand LoadMoreCommand { get; }

        public ICommand RefreshCommand { get; }

        [Reactive] public ObservableCollection<NewsItemViewModel> ItemsCollection { get; set; }

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool IsLoadMoreEnabled { get; set; }

        [Reactive] public bool IsLoadingMore { get; set; }

        #endregion

        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;

            await LoadNewsAsync(true, true);

            await base.OnAppearing();
        }

        private async Task LoadNewsAsync(bool forceRefresh, bool initialLoad = false)
        {
            // The initial load shows the full loading state, and a forced refresh shows
            // MinorLoading only while IsRefreshing is false; load more changes nothing here.
            if (initialLoad)
                State = PageStateType.Loading;
            else if (forceRefresh && !IsRefreshing)
                State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    int? startFromId = null;
                    var offset = 0;

                    // Load more continues after the loaded items, e.g. 40 items whose first has Id
                    // 7 request offset 40 from id 7; a refresh requests offset 0 with no id.
                    if (!forceRefresh && ItemsCollection != null)
                    {
                        startFromId = ItemsCollection.FirstOrDefault()?.Id;
                        offset = ItemsCollection.Count;
                    }

                    // The fetch runs through the policy registered under the WaitAndRetry3TimesExp
                    // name.
                    var newsItems = await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                        .ExecuteAsync(token => _pulseNewsLogic.GetIdaNewsAsync(startFromId, offset, FETCH_COUNT, token),
                            CancellationToken);

                    // For example, 20 returned items keep load more on, while 13 turn it off.
                    IsLoadMoreEnabled = newsItems.Count() >= FETCH_COUNT;

                    var parsedNewsItems = newsItems.Select(item => new NewsItemViewModel(item, _itemTapCommand));
                    // A refresh or the first load replaces the collection; load more appends to
                    // it.
                    if (forceRefresh || ItemsCollection is null)
                        ItemsCollection = parsedNewsItems.ToObservableCollection();
                    else
                        ItemsCollection.AddRange(parsedNewsItems);

                    State = PageStateType.Default;
                })
                .IfShowSnackbar(true)
                .IfChangePageState(initialLoad), this);

            // For every other load, the state is reset here once the call returns, whether it
            // succeeded or not.
            if (!initialLoad)
                State = PageStateType.Default;
        }
    }
}

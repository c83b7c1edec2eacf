/*
 * Loads a paged list of corporate university news into a bindable collection, with a first load
 * when the page appears, pull-to-refresh and incremental load-more. All three paths go through
 * LoadNewsAsync, which fetches through a retry policy from the registry, replaces the collection
 * on refresh or appends to it otherwise, and decides whether more pages remain. The reactive flags
 * IsRefreshing, IsLoadingMore and IsLoadMoreEnabled are set around each request and decide when
 * the commands may run.
 */
using DataModel.News;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.News;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace SoltaRia.ViewModels.Services.CorporateUniversity
{
    public class CorporateUniversityNewsViewModel : PageVM
    {
        #region Private fields

        /// <summary>
        /// Page size; a response with at least this many items is taken to mean another page may
        /// exist.
        /// </summary>
        private const int FETCH_COUNT = 20;

        private readonly ICommand _itemTapCommand;
        private readonly IPulseNewsLogic _pulseNewsLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        #endregion

        public CorporateUniversityNewsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IPulseNewsLogic pulseNewsLogic, IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _pulseNewsLogic = pulseNewsLogic;
            _policyRegistries = policyRegistries;

            // Every NewsItemViewModel built in LoadNewsAsync gets this command, so a tap navigates
            // to the details page with the tapped item as parameter.
            _itemTapCommand = BuildPageVmCommand<NewsItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.NewsDetailsPage, item));

            LoadMoreCommand = BuildPageVmCommand(async () =>
                {
                    IsLoadingMore = true;
                    // Turned off before the request; LoadNewsAsync turns it back on only when the
                    // fetched page is full.
                    IsLoadMoreEnabled = false;
                    await LoadNewsAsync(false);
                    IsLoadingMore = false;
                },
                () => IsLoadMoreEnabled && !IsLoadingMore);

            // IsRefreshing is cleared only after loading finishes, so the pull indicator stays
            // visible while the request runs.
            RefreshCommand = new Xamarin.Forms.Command(async () =>
            {
                await LoadNewsAsync(true);
                IsRefreshing = false;
            }, () => !IsRefreshing);
        }


        #region Public properties

        public ICommand LoadMoreCommand { get; }

        public ICommand RefreshCommand { get; }

        [Reactive]
        public ObservableCollection<NewsItemViewModel> ItemsCollection { get; set; }

        [Reactive]
        public bool IsRefreshing { get; set; }

        [Reactive]
        public bool IsLoadMoreEnabled { get; set; }

        [Reactive]
        public bool IsLoadingMore { get; set; }

        #endregion


        #region Public methods

        public override async Task OnAppearing()
        {
            // Если PageDidAppear - то выходим
            if (PageDidAppear)
            {
                return;
            }

            // Загружаем новости
            await LoadNewsAsync(true, true);

            await base.OnAppearing();
        }

        #endregion


        #region Private methods

        private async Task LoadNewsAsync(bool forceRefresh, bool initialLoad = false)
        {
            // Initial load shows the full loading state, and a refresh not started by the pull
            // gesture shows minor loading. Load-more and pull refresh leave State alone, because
            // they have their own indicators.
            if (initialLoad)
            {
                State = PageStateType.Loading;
            }
            else if (forceRefresh && !IsRefreshing)
            {
                State = PageStateType.MinorLoading;
            }

            await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(async () =>
                            {
                                int? startFromId = null;
                                var offset = 0;

                                // Load-more anchors paging on the first item's Id and skips what
                                // is already loaded. For example, with 40 items shown it asks for
                                // offset 40, count 20.
                                if (!forceRefresh)
                                {
                                    startFromId = ItemsCollection.FirstOrDefault()?.Id;
                                    offset = ItemsCollection.Count;
                                }

                                // The fetch runs under the policy registered as
                                // WaitAndRetry3TimesExp, and the page's CancellationToken is
                                // passed through to each attempt.
                                var newsItems = await _policyRegistries.Get<Polly.IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                                    .ExecuteAsync(
                                        async (token) =>
                                            await _pulseNewsLogic.GetCorporateUniversityNewsAsync(
                                                startFromId,
                                                offset,
                                                FETCH_COUNT,
                                                token),
                                        CancellationToken);
                                // For example, 20 returned items keep load-more on, while 12 turn
                                // it off.
                                IsLoadMoreEnabled = newsItems.Count() >= FETCH_COUNT;

                                var parsedNewsItems = newsItems.Select(item => new NewsItemViewModel(item, _itemTapCommand));
                                if (forceRefresh)
                                {
                                    // Refresh replaces the whole collection, which raises a
                                    // property change; load-more appends to the existing instance.
                                    ItemsCollection = parsedNewsItems.ToObservableCollection();
                                }
                                else
                                {
                                    ItemsCollection.AddRange(parsedNewsItems);
                                }

                                State = PageStateType.Default;
                            })
                            .IfShowSnackbar(true)
                            .IfChangePageState(initialLoad),
                            this);

            // After a refresh or load-more, State goes back to Default here, which also clears
            // MinorLoading.
            if (!initialLoad)
            {
                State = PageStateType.Default;
            }
        }

        #endregion
    }
}

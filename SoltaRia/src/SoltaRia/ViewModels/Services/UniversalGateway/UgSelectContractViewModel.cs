/*
 * Shows a paged, searchable list of contracts for the vendor passed in through Prepare, and opens
 * package creation for the contract the user taps. Appearing, resuming, pull-to-refresh, load-more
 * and a throttled search box all run the same cancelable load action, whose bool argument chooses
 * between reloading page one and appending the next page. The load updates the page state, the
 * paging counter and the load-more flag, and these decide how the next call behaves. Tapping an
 * item writes its contract into the shared link object and passes that object on to the next page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgSelectContractViewModel : PageVM
    {
        public UgSelectContractViewModel(
            IReadOnlyPolicyRegistry<string> policies,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic,
            IScheduler scheduler)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // Starting in Loading means the first fetch shows the full-page loader and its errors
            // change the page state instead of showing a snackbar.
            State = PageStateType.Loading;

            RefreshCommand = new Command(() => _loadAction?.PerformAsync(true));
            // Load-more can run only while more pages are expected and no pull refresh is in
            // progress.
            LoadMoreCommand = new Command(() => _loadAction?.PerformAsync(false), () => IsLoadMoreEnabled && !IsRefreshing);

            // Holds the number of the last page fetched.
            _pageCount = 1;
            IsLoadMoreEnabled = true;

            // Загрузка данных
            _loadAction = new ViewModelCancelableAction<bool>(async (cancel, forceRefresh) =>
            {
                // Turned off for the whole fetch so that reaching the end of the list cannot start
                // overlapping page requests.
                IsLoadMoreEnabled = false;

                // Выполнить действие только если страницы не в состоянии дефолта или загрузки внизу (для таких состояний не нужно менять состояние страницы)
                var shouldChangeState = State != PageStateType.Default && State != PageStateType.MinorLoading;

                // Указывать состояние загрузки, если необходимо обновить данные
                if (forceRefresh && !IsRefreshing)
                    State = ContractsCollection?.Any() == true ? PageStateType.Pull : PageStateType.Loading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // A refresh asks for page 1, otherwise the next page: after pages 1
                            // and 2 have loaded, this asks for page 3. The counter is stored only
                            // after the call succeeds, so a failed load-more retries the same
                            // page.
                            var page = forceRefresh ? 1 : _pageCount + 1;
                            // Requests 20 items per page, filtered by the current search text and
                            // the vendor id, through the named retry policy and with the action's
                            // cancel token.
                            var results = await policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                                .ExecuteAsync(token => universalGatewayLogic.GetContractsAsync(page, 20, token, SearchText, _createPackageLink?.Vendor?.Id), cancel);
                            _pageCount = page;

                            var newItems = results.Select(order => new UgContractItemViewModel(order)).ToArray();

                            // Only an empty page ends paging, so a short final page still takes
                            // one more request that comes back empty.
                            IsLoadMoreEnabled = newItems.Any();

                            // A refresh replaces the collection, which also raises the Vendor
                            // change below, while a load-more appends in place.
                            if (forceRefresh)
                                ContractsCollection = newItems.ToObservableCollection();
                            else
                                ContractsCollection.AddRange(newItems);

                            State = GetDefaultState();

                        })
                        .IfChangePageState(shouldChangeState)
                        .IfShowSnackbar(!shouldChangeState)
                        .OnFail(_ =>
                        {
                            // In snackbar mode the handler leaves the page state alone, so it is
                            // restored here.
                            if (!shouldChangeState) State = GetDefaultState();

                            IsLoadMoreEnabled = true;

                            return Task.CompletedTask;
                        }),
                    this);

                // Runs after success and after failure alike, which ends the pull-to-refresh
                // indicator.
                IsRefreshing = false;
            }, null, false);

            CollectionItemTapCommand = this.BuildPageVmCommand<UgContractItemViewModel>(async (viewModel) =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                        {
                            // Changes the shared link object before passing it to the next page.
                            _createPackageLink.Contract = viewModel.Item;
                            return NavigationService.NavigateAsync(PageType.UgPackageCreatePage, _createPackageLink);
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(true),
                    this);

                // Reset after navigation whether or not it succeeded.
                State = PageStateType.Default;
            });

            // Skips the initial value and waits for 400 ms of quiet on the given scheduler.
            // Non-blank text always reloads. Blank text reloads only when it differs from the last
            // search, so clearing the box reloads once.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(400), scheduler)
                .Where(value => !string.IsNullOrWhiteSpace(value) || !(_oldSearch ?? string.Empty).Equals(value?.Trim(), StringComparison.OrdinalIgnoreCase))
                .Subscribe(_ =>
                {
                    _oldSearch = SearchText;
                    _loadAction.PerformAsync(true);
                });

            // Vendor is computed, so its change is raised whenever the collection is replaced.
            this.WhenAnyValue(vm => vm.ContractsCollection)
                .Subscribe(_ => OnPropertyChanged(nameof(Vendor)));
        }

        #region -- Private helpers --

        private readonly ViewModelCancelableAction<bool> _loadAction;
        private string _oldSearch;
        private int _pageCount;
        private UgPackageCreateVmLink _createPackageLink;

        private PageStateType GetDefaultState()
            => ContractsCollection?.Any() == true ? PageStateType.Default : PageStateType.NoData;

        #endregion

        #region -- AVM properties --

        [Reactive] public bool IsRefreshing { get; set; }

        [Reactive] public bool IsLoadMoreEnabled { get; private set; }

        [Reactive] public ObservableCollection<UgContractItemViewModel> ContractsCollection { get; private set; }

        [Reactive] public int SelectedSegment { get; set; }

        [Reactive] public string SearchText { get; set; }

        #endregion

        #region -- Public Properties --

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand CollectionItemTapCommand { get; }

        public string Vendor => _createPackageLink?.Vendor?.Name;

        #endregion

        #region -- Overrides --

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A link without a vendor is rejected.
            if (!(parameter is UgPackageCreateVmLink createPackageLink) || createPackageLink.Vendor == null)
                throw new ArgumentException();

            _createPackageLink = createPackageLink;
        }

        public override async Task OnAppearing()
        {
            // Every appearance reloads from page 1, but the base method runs only while
            // PageDidAppear is false.
            await _loadAction.PerformAsync(true);

            if (PageDidAppear)
                return;

            await base.OnAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Resuming the app also reloads from page 1.
            _loadAction.PerformAsync(true);
        }

        public override Task OnDisappearing()
        {
            // Cancels any load in flight once the page is hidden.
            _loadAction.CancelTask();
            return base.OnDisappearing();
        }

        #endregion
    }
}

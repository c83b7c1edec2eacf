/*
 * Shows the user's business-trip orders as a paged list of item view models fetched through
 * _blinkLogic, with pull-to-refresh, incremental loading, filtering and per-item navigation.
 * LoadOrdersAsync is the one loading path: a forced load fetches from offset zero and replaces
 * OrdersCollection, while a non-forced load appends the next page. DateStart, DateEnd and Statuses
 * are sent as filters with every fetch, and the filter page receives this view model itself
 * through its link. Commands set State while they run and then restore it through GetDefaultState,
 * which picks Default or NoData depending on whether any orders are loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using DataModel.Responses.Blink;
using TalvoNex.Extensions;
using Polly;
using Polly.Registry;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public class BusinessTripsViewModel : PageVM, IBusinessTripsFilters
    {
        #region -- Private variables --

        /// <summary>
        /// Page size for each fetch, also used to decide whether another page may exist.
        /// </summary>
        private const int FETCH_COUNT = 10;
                
        private readonly IPoliciesCache _policiesCache;
        private readonly IBlinkLogic _blinkLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;
        private readonly IDialogService _dialogService;
        
        #endregion
        
        #region -- Constructor --

        public BusinessTripsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IPoliciesCache policiesCache,
            IBlinkLogic blinkLogic,
            IReadOnlyPolicyRegistry<string> policyRegistries)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _policiesCache = policiesCache;
            _blinkLogic = blinkLogic;
            _policyRegistries = policyRegistries;
            _dialogService = dialogService;
        }

        #endregion

        #region -- AppCommand --

        public ICommand LoadMoreCommand => BuildPageVmCommand(async () =>
        {
            // Stops overlapping page requests while one is in flight, and stops paging once the
            // last fetch came back short.
            if (IsLoadingMore == false && IsLoadMoreEnabled)
            {
                IsLoadingMore = true;
                await LoadOrdersAsync();
                IsLoadingMore = false;
            }
        });
        
        public ICommand RefreshCommand => BuildPageVmCommand(async () =>
        {
            await LoadOrdersAsync(forceRefresh: true);
            // Clears the pull-to-refresh indicator after the reload, since LoadOrdersAsync leaves
            // IsRefreshing untouched.
            IsRefreshing = false;
        });
        
        public ICommand ItemTapCommand => BuildPageVmCommand<BusinessTripItemViewModel>(async viewModel =>
        {
            // Items that cannot open details ignore the tap without touching State.
            if (viewModel.CanOpenDetails == false)
                return;

            State = PageStateType.MinorLoading;
            
            await ExceptionHandler.PerformCatchableTask(
                performableAction: new ViewModelPerformableAction(() =>
                        NavigationService.NavigateAsync(PageType.BusinessTripDetails,
                            new BusinessTripDetailsVmLink(viewModel.Order)))
                    .IfChangePageState(false)
                    .IfShowSnackbar(true),
                pageVm: this);

            State = GetDefaultState();
        });

        public ICommand FilterTapCommand => BuildPageVmCommand(async () =>
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(
                performableAction: new ViewModelPerformableAction(async () =>
                    {
                        // The order statuses are fetched through the policy registered under the
                        // Cache10Min key, with a Blink order-statuses context, rather than calling
                        // _blinkLogic directly.
                        var policy = _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString());

                        var orderStatuses = await policy.ExecuteAsync(
                            (context, token) => _blinkLogic.GetStatusesAsync(CancellationToken),
                            PolicyContextBuilder.GetBlinkOrderStatusesAsyncContext(),
                            CancellationToken);

                        // Passing this as the filter target lets the filter page work with
                        // DateStart, DateEnd and Statuses on this view model.
                        await NavigationService.NavigateAsync(PageType.BusinessTripsFilters,
                            new BusinessTripsFiltersVmLink(
                                this,
                                orderStatuses));
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true),
                pageVm: this);

            State = GetDefaultState();
        });
        
        public ICommand InfoIconTapCommand => BuildPageVmCommand<BusinessTripItemViewModel>(async viewModel =>
        {
            await ExceptionHandler.PerformCatchableTask(
                performableAction: new ViewModelPerformableAction(async () =>
                    {
                        // Only the first matching case acts: draft shows a fixed alert, revision
                        // with revision data shows its person and reason, and coordination opens
                        // the coordination page; anything else does nothing.
                        if (viewModel.IsDraft)
                            await _dialogService.DisplayAlert("Черновик", "Редактирование заявки в статусе «Черновик» возможно только в сервисе «Поездки» (сайт https://trips.example)", "OK");
                        else if (viewModel.IsRevision && viewModel.HasRevision)
                            await _dialogService.DisplayAlert(viewModel.Order.Revision.Person, viewModel.Order.Revision.Reason, "OK");
                        else if (viewModel.IsCoordination)
                        {
                            // Loading state is shown only for the navigation branch, but State is
                            // reset to the default for every case afterwards.
                            State = PageStateType.MinorLoading;
                            await NavigationService.NavigateAsync(PageType.BusinessTripCoordination,
                                new BusinessTripDetailsVmLink(viewModel.Order));
                        }
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true),
                pageVm: this);

            State = GetDefaultState();
        });

        #endregion

        #region -- Public properties --

        /// <summary>
        /// Starts null and is first created by a forced load, so appending is only valid after one
        /// successful forced load.
        /// </summary>
        [Reactive] public ObservableCollection<BusinessTripItemViewModel> OrdersCollection { get; private set; } = null;
        [Reactive] public bool IsRefreshing { get; set; } = false;
        [Reactive] public bool IsLoadMoreEnabled { get; set; } = false;
        [Reactive] public bool IsLoadingMore { get; set; } = false;

        [Reactive] public DateTime? DateStart { get; set; } = default;
        [Reactive] public DateTime? DateEnd { get; set; } = default;
        [Reactive] public IEnumerable<BlinkOrderStatus> Statuses { get; set; } = default;

        public Color FilterIconColor => IsFiltersSelected 
            ? AppColor.CherryRed 
            : AppColor.Navy;

        /// <summary>
        /// A non-null but empty Statuses sequence does not count as a selected filter.
        /// </summary>
        public bool IsFiltersSelected => DateEnd.HasValue ||
                                         DateStart.HasValue ||
                                         Statuses?.Any() == true;

        /// <summary>
        /// Computed rather than reactive, so LoadOrdersAsync raises its change notification by
        /// hand.
        /// </summary>
        public string NoDataTitle => State == PageStateType.NoData ?
            IsFiltersSelected ? "Командировки не найдены" : "У вас нет командировок"
            : null;
        #endregion
        
        #region -- Overrides --

        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true, coming back to the page does not reload the list.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;
            await LoadOrdersAsync(forceRefresh: true);
            
            await base.OnAppearing();
        }
        #endregion
        
        #region -- Private helpers --

        private async Task LoadOrdersAsync(bool forceRefresh = false)
        {
            // Pull-to-refresh already shows its own indicator, so the minor loading state is only
            // used for forced loads not started by that gesture.
            if (forceRefresh && IsRefreshing == false)
                State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(
                performableAction: new ViewModelPerformableAction(async () =>
                {
                    _policiesCache.ClearCache(PolicyContextBuilder.GetBlinkNearestAsyncContext(UserContext.Login));

                    // Paging example: with 10 orders loaded, a non-forced call asks for offset 10
                    // and limit 10, while a forced call always asks for offset 0.
                    var orders = await _blinkLogic.GetOrdersAsync(
                        token: CancellationToken,
                        offset: forceRefresh ? 0 : OrdersCollection.Count,
                        limit: FETCH_COUNT,
                        dateStart: DateStart,
                        dateEnd: DateEnd,
                        statusIds: Statuses?.Select(status => status.Id));

                    // Ten returned orders keep paging enabled; seven disable it, so
                    // LoadMoreCommand can then no longer reach the append branch.
                    IsLoadMoreEnabled = orders.Count() >= FETCH_COUNT;

                    var newCollection = orders.Select(order => new BusinessTripItemViewModel(order));
                    // Replacing the collection on a forced load drops pages loaded before the
                    // refresh.
                    if (forceRefresh)
                        OrdersCollection = new ObservableCollection<BusinessTripItemViewModel>(newCollection);
                    else
                        OrdersCollection.AddRange(newCollection);

                    // Raised here after the collection changes, and again below once State is
                    // updated, because the title depends on both.
                    OnPropertyChanged(nameof(NoDataTitle));
                })
                .IfShowSnackbar(true)
                .IfChangePageState(false),
                pageVm: this);
            
            State = GetDefaultState();
            OnPropertyChanged(nameof(NoDataTitle));
        }

        private PageStateType GetDefaultState()
        {
            // A null or empty collection both yield NoData.
            return OrdersCollection?.Any() == true
                ? PageStateType.Default
                : PageStateType.NoData;
        }
        #endregion
    }
}

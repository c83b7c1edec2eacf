/*
 * Lists the user's transfer orders in pages of PAGE_SIZE, taken from the active-orders call or the
 * all-orders call depending on SelectedSegment, with every filter held in _filters. A segment
 * change and a throttled search both run RefreshCommand, which reloads from offset zero, while
 * LoadMoreCommand appends from the current count until the server total is reached. The filters
 * page gets _filters and a callback that replaces them and reloads. The filter icon and the
 * empty-state texts depend on whether any filter field is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Transfer;
using FFImageLoading.Svg.Forms;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Transfer.Items;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Services.Transfer
{
    /// <summary>
    /// The user's transfer orders: active ones or all of them, searched by number and filtered,
    /// loaded page by page.
    /// </summary>
    public class TransferOrdersViewModel : PageVM
    {
        private const int PAGE_SIZE = 20;

        private readonly ITransferLogic _transferLogic;

        /// <summary>
        /// Starts with no filter set. The filters callback replaces the whole object, while the
        /// search sets only HumanId in place.
        /// </summary>
        private TransferOrderFilters _filters = new();
        /// <summary>
        /// Fetched on the first opening of the filters page and kept for later openings.
        /// </summary>
        private IEnumerable<TransferOrderStatus> _statuses;
        /// <summary>
        /// Server total from the last response. While it is null, load-more does nothing.
        /// </summary>
        private int? _total;

        public TransferOrdersViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITransferLogic transferLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _transferLogic = transferLogic;

            RefreshCommand = BuildPageVmCommand(async () =>
            {
                await LoadAsync(false);
                IsRefreshing = false;
            });
            LoadMoreCommand = BuildPageVmCommand(() => LoadAsync(true));
            OrderTapCommand = BuildPageVmCommand<TransferOrderItemViewModel>(item =>
                NavigationService.NavigateAsync(PageType.TransferOrderDetailsPage, new TransferOrderVmLink(item.Order)));
            CreateNewOrderCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.TransferCreateOrder));
            OpenFiltersCommand = BuildPageVmCommand(OpenFiltersAsync);

            // A new order is started from the toolbar whether or not there are orders already.
            ToolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>
            {
                new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem(AppSvgImage.IcAdd) { Command = CreateNewOrderCommand }
            };

            // Skip(1) drops the value emitted at subscribe, so building the view model does not
            // load; the first load comes from OnAppearing.
            this.WhenAnyValue(vm => vm.SelectedSegment)
                .Skip(1)
                .Subscribe(_ => RefreshCommand.Execute(null));

            // Only the last text after a 500 ms pause gets through, and it is observed on the main
            // thread because the reload changes the bound collection. Blank text clears HumanId;
            // any other text is trimmed.
            this.WhenAnyValue(vm => vm.SearchText)
                .Skip(1)
                .Throttle(TimeSpan.FromMilliseconds(500))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(text =>
                {
                    _filters.HumanId = string.IsNullOrWhiteSpace(text) ? null : text.Trim();
                    RefreshCommand.Execute(null);
                });
        }

        #region -- Public properties --

        public ICommand RefreshCommand { get; }

        public ICommand LoadMoreCommand { get; }

        public ICommand OrderTapCommand { get; }

        public ICommand CreateNewOrderCommand { get; }

        public ICommand OpenFiltersCommand { get; }

        public ObservableCollection<TransferOrderItemViewModel> OrdersCollection { get; } = new();

        [Reactive]
        public bool IsRefreshing { get; set; }

        [Reactive]
        public string SearchText { get; set; }

        /// <summary>
        /// 0 - active orders, 1 - all orders.
        /// </summary>
        [Reactive]
        public int SelectedSegment { get; set; }

        [Reactive]
        public bool HasAnyOrders { get; private set; }

        /// <summary>
        /// Re-tinted on every read, red when any filter is set and navy otherwise; LoadAsync raises
        /// change for it after each load.
        /// </summary>
        public SvgImageSource FilterImage
        {
            get
            {
                var source = AppSvgImage.IcFilters;
                source.SetTintColor(IsFiltered ? AppColor.CherryRed : AppColor.Navy);
                return source;
            }
        }

        public string NoDataTitle => IsFiltered ? "Ничего не найдено" : "Заказов пока нет";

        public string NoDataDescription => IsFiltered ? "Попробуйте изменить фильтры или номер заказа" : "Здесь появятся ваши заказы трансфера";

        public string NoDataButtonText => "Заказать трансфер";

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Loads only on the first appearance, with the page in the Loading state.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();

            State = PageStateType.Loading;

            await LoadAsync(false);
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Counts a filter as active when any field of _filters is non-null, including a HumanId
        /// set from the search box.
        /// </summary>
        private bool IsFiltered => _filters.Status != null || _filters.HumanId != null
            || _filters.StartCreateDate != null || _filters.EndCreateDate != null
            || _filters.StartDepartureDate != null || _filters.EndDepartureDate != null;

        private Task LoadAsync(bool isMore)
        {
            // Load-more stops when no total is known or everything is loaded. Example: with a
            // total of 45 and 40 loaded, it requests offset 40 and gets 5; on the next call 45 is
            // not below 45, so it returns at once.
            if (isMore && (_total == null || OrdersCollection.Count >= _total))
            {
                return Task.CompletedTask;
            }

            // A failing load-more shows a snackbar and keeps the page state, while a failing full
            // load changes the page state without a snackbar.
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var offset = isMore ? OrdersCollection.Count : 0;
                var response = SelectedSegment == 0
                    ? await _transferLogic.GetActiveOrdersAsync(CancellationToken, offset, PAGE_SIZE, _filters.Status, _filters.HumanId,
                        _filters.StartCreateDate, _filters.EndCreateDate, _filters.StartDepartureDate, _filters.EndDepartureDate)
                    : await _transferLogic.GetOrdersAsync(CancellationToken, offset, PAGE_SIZE, _filters.Status, _filters.HumanId,
                        _filters.StartCreateDate, _filters.EndCreateDate, _filters.StartDepartureDate, _filters.EndDepartureDate);

                // The list is cleared only after the response arrives, so old rows stay visible
                // during a refresh.
                if (!isMore)
                {
                    OrdersCollection.Clear();
                }

                foreach (var order in response?.Orders ?? Enumerable.Empty<TransferOrder>())
                {
                    OrdersCollection.Add(new TransferOrderItemViewModel(order));
                }

                // A null response sets the total to null, which also stops further load-more
                // calls.
                _total = response?.Total;

                // Once true it stays true for the life of the view model. An empty result under
                // active filters also sets it.
                HasAnyOrders = HasAnyOrders || OrdersCollection.Any() || IsFiltered;

                // These getters are not reactive and depend on _filters, so they are raised after
                // each load.
                OnPropertyChanged(nameof(FilterImage));
                OnPropertyChanged(nameof(NoDataTitle));
                OnPropertyChanged(nameof(NoDataDescription));

                // An empty list, even with filters set, switches the page to NoData.
                State = OrdersCollection.Any() ? PageStateType.Default : PageStateType.NoData;
            }).IfShowSnackbar(isMore)
              .IfChangePageState(!isMore), this);
        }

        private async Task OpenFiltersAsync()
        {
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // A failed fetch leaves the cache null, so the next opening tries again.
                _statuses ??= await _transferLogic.GetStatusesAsync(CancellationToken);

                await NavigationService.NavigateAsync(PageType.TransferOrderFilterPage, new TransferOrderFiltersVmLink(_filters)
                {
                    OrderStatuses = _statuses,
                    SubmitFiltersAction = filters =>
                    {
                        // Replaces _filters with the object from the filters page, whose HumanId
                        // is copied from the current filters; SearchText itself is not changed.
                        _filters = filters;
                        return LoadAsync(false);
                    }
                });
            }).IfShowSnackbar()
              .IfChangePageState(false), this);
        }

        #endregion
    }
}

/*
 * Shows one transfer order and its actions. Prepare takes the order from a TransferOrderVmLink,
 * the first OnAppearing reloads it by Id, and cancelling replaces it with the order the logic
 * returns. Each assignment to Order reaches OnOrderChanged through the WhenAnyValue subscription,
 * which rebuilds the numbered point list and raises change for every derived property. Edit and
 * repeat both navigate to the create-order page with the current order and an action flag, and
 * only differ in the busy flag they set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.Transfer;
using DataModel.Responses.Transfer;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Transfer.Items;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Transfer
{
    /// <summary>
    /// One transfer order: status, route, people, and the cancel / edit / repeat actions.
    /// </summary>
    public class TransferOrderDetailsViewModel : PageVM
    {
        private readonly ITransferLogic _transferLogic;

        public TransferOrderDetailsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITransferLogic transferLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _transferLogic = transferLogic;

            // IsRefreshing is cleared after LoadAsync is awaited, which stops the pull-to-refresh
            // indicator once the load ends.
            RefreshCommand = BuildPageVmCommand(async () =>
            {
                await LoadAsync();
                IsRefreshing = false;
            });
            // Copies the order's HumanId to the clipboard and then shows a snackbar.
            CopyOrderIdCommand = BuildPageVmCommand(async () =>
            {
                await Clipboard.SetTextAsync(Order?.HumanId);
                DialogService.ShowSnackbar("Скопировано");
            });
            EmployeeTapCommand = BuildPageVmCommand<string>(login => NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));
            // Opens the platform map at the point's GeoPoint, labelled with its address. Errors go
            // through the handler with a snackbar and without changing the page state.
            AddressTapCommand = BuildPageVmCommand<TransferOrderPointViewModel>(point =>
                ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                    Map.OpenAsync(new Location(point.Source.GeoPoint.Latitude, point.Source.GeoPoint.Longitude),
                        new MapLaunchOptions { Name = point.RoutePointAddress }))
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this));
            CancelOrderCommand = BuildPageVmCommand(CancelOrderAsync);
            EditOrderCommand = BuildPageVmCommand(() => ChangeOrderAsync(TransferOrderAction.Edit));
            RepeatOrderCommand = BuildPageVmCommand(() => ChangeOrderAsync(TransferOrderAction.Repeat));

            // WhenAnyValue emits the current value on subscribe as well, so Points and the derived
            // properties are set up even while Order is still null.
            this.WhenAnyValue(vm => vm.Order)
                .Subscribe(_ => OnOrderChanged());
        }

        #region -- Public properties --

        public ICommand RefreshCommand { get; }

        public ICommand CopyOrderIdCommand { get; }

        public ICommand EmployeeTapCommand { get; }

        public ICommand AddressTapCommand { get; }

        public ICommand CancelOrderCommand { get; }

        public ICommand EditOrderCommand { get; }

        public ICommand RepeatOrderCommand { get; }

        [Reactive]
        public TransferOrder Order { get; private set; }

        [Reactive]
        public bool IsRefreshing { get; set; }

        [Reactive]
        public bool IsCancelButtonBusy { get; private set; }

        [Reactive]
        public bool IsEditButtonBusy { get; private set; }

        [Reactive]
        public bool IsRepeatButtonBusy { get; private set; }

        public Color StatusColor => Order?.Status?.Type.GetGeneralStatusColor() ?? AppColor.DeepSkyBlue;

        public string StatusDescription => Order?.Status?.Description;

        public string Passengers => Order?.PassengersCount?.ToString();

        public string VendorDescription => Order?.Vendor?.Name;

        public string ExpectedStartDate => Order?.ExpectedStart?.ToString("dd.MM.yyyy");

        public string ExpectedStartTime => Order?.ExpectedStart?.ToString("HH:mm");

        public string EstimatedCost => Order?.Cost?.Estimated;

        /// <summary>
        /// The initiator is shown when someone ordered on another employee's behalf.
        /// </summary>
        public bool IsInitiatorVisible => Order != null && Order.CreatedByEmployeeLogin != Order.OrderedAsEmployeeLogin;

        /// <summary>
        /// Null for an empty route.
        /// </summary>
        public TransferOrderPointViewModel FirstRoutePointAddress => Points.FirstOrDefault();

        /// <summary>
        /// Null when there is only one point, so a single point is not shown as both start and
        /// finish. With four points, the first is point 1, the last is point 4, and RouteCollection
        /// holds points 2 and 3; with one or two points RouteCollection is empty because Take gets
        /// zero.
        /// </summary>
        public TransferOrderPointViewModel LastRoutePointAddress => Points.Count > 1 ? Points.Last() : null;

        /// <summary>
        /// The points between the first and the last one.
        /// </summary>
        public IReadOnlyList<TransferOrderPointViewModel> RouteCollection => Points.Skip(1).Take(Math.Max(Points.Count - 2, 0)).ToList();

        /// <summary>
        /// True only for New or Accepted; a null Order or Status gives false. Editing follows the
        /// same rule.
        /// </summary>
        public bool CanCancelOrder => Order?.Status?.Type is TransferHumanOrderStatus.New or TransferHumanOrderStatus.Accepted;

        public bool CanEditOrder => CanCancelOrder;

        public bool CanRepeatOrder => Order != null;

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Order is set only when the parameter is a TransferOrderVmLink. Otherwise it stays null,
        /// and LoadAsync, which reads Order.Id, cannot get the order.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is TransferOrderVmLink link)
            {
                Order = link.Order;
            }
        }

        /// <summary>
        /// Returns early once PageDidAppear is set, so coming back to this page, for example from
        /// the create-order page, does not reload the order; RefreshCommand does that.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();

            State = PageStateType.Loading;

            await LoadAsync();
        }

        #endregion

        #region -- Private helpers --

        private void OnOrderChanged()
        {
            // Numbers the points from 1 in route order; a null route gives an empty list.
            Points = (Order?.Route ?? Array.Empty<TransferRoutePoint>())
                .Select((point, index) => new TransferOrderPointViewModel(point, index + 1))
                .ToList();

            // The derived properties read Order or Points without being reactive, so every such
            // getter must be named in this list, or the view keeps showing its old value after a
            // reload or cancel.
            foreach (var name in new[]
                     {
                         nameof(StatusColor), nameof(StatusDescription), nameof(Passengers), nameof(VendorDescription),
                         nameof(ExpectedStartDate), nameof(ExpectedStartTime), nameof(EstimatedCost), nameof(IsInitiatorVisible),
                         nameof(FirstRoutePointAddress), nameof(LastRoutePointAddress), nameof(RouteCollection),
                         nameof(CanCancelOrder), nameof(CanEditOrder), nameof(CanRepeatOrder)
                     })
            {
                OnPropertyChanged(name);
            }
        }

        /// <summary>
        /// Starts empty so the point getters work before the first OnOrderChanged.
        /// </summary>
        private IReadOnlyList<TransferOrderPointViewModel> Points { get; set; } = Array.Empty<TransferOrderPointViewModel>();

        private Task LoadAsync()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Needs Order with an Id, normally from Prepare. The returned order replaces
                // Order, which runs OnOrderChanged.
                Order = await _transferLogic.GetOrderDetailsAsync(Order.Id.Value, CancellationToken);

                // Reached only when the request succeeds. On failure the handler changes the page
                // state and shows no snackbar.
                State = PageStateType.Default;
            }).IfShowSnackbar(false)
              .IfChangePageState(), this);
        }

        /// <summary>
        /// The busy flag surrounds the whole handled call and is cleared whether the call succeeds
        /// or not. On success the returned order replaces Order, which updates the status and the
        /// Can flags.
        /// </summary>
        private async Task CancelOrderAsync()
        {
            IsCancelButtonBusy = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Needs Order with an Id, like LoadAsync. Failures show a snackbar and leave the
                // page state unchanged.
                Order = await _transferLogic.CancelOrderAsync(Order.Id.Value, CancellationToken);
            }).IfShowSnackbar()
              .IfChangePageState(false), this);

            IsCancelButtonBusy = false;
        }

        /// <summary>
        /// Sets only the flag of the chosen action, then clears both once the navigation call has
        /// returned.
        /// </summary>
        private async Task ChangeOrderAsync(TransferOrderAction action)
        {
            if (action == TransferOrderAction.Edit)
            {
                IsEditButtonBusy = true;
            }
            else
            {
                IsRepeatButtonBusy = true;
            }

            await NavigationService.NavigateAsync(PageType.TransferCreateOrder, new TransferCreateOrderVmLink(Order, action));

            IsEditButtonBusy = IsRepeatButtonBusy = false;
        }

        #endregion
    }
}

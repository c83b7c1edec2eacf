/*
 * Sends the order described by the navigation link to the server to be checked, then shows each
 * transport the server returns as a tab of vendor routes. Prepare must store the link before the
 * first OnAppearing, which loads the check once. The selected tab index picks SelectedTransport,
 * and that transport's SelectedRoute becomes PrimaryRoute. Ordering rebuilds the order from the
 * link, overwrites vendor, tariff and route with the primary route's values, creates it, and opens
 * the created order's details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.Email;
using DataModel.Responses.Transfer;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Transfer.Items;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.Transfer
{
    /// <summary>
    /// Summary of a transfer order before it is placed: the server checks the order, every
    /// transport it offers is one tab with its vendor routes, and the checked route is ordered.
    /// </summary>
    public class TransferSummaryOrderViewModel : PageVM
    {
        private readonly ITransferLogic _transferLogic;
        private readonly IGeoLogic _geoLogic;
        private readonly IEmailLogic _emailLogic;

        private TransferSummaryOrderVmLink _link;

        public TransferSummaryOrderViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITransferLogic transferLogic,
            IGeoLogic geoLogic,
            IEmailLogic emailLogic)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _transferLogic = transferLogic;
            _geoLogic = geoLogic;
            _emailLogic = emailLogic;

            // IsRefreshing is cleared only after LoadAsync returns, so the pull-to-refresh
            // indicator stays up for the whole recheck.
            RefreshCommand = BuildPageVmCommand(async () =>
            {
                await LoadAsync();
                IsRefreshing = false;
            });
            // The order command's can-execute reads IsValid, which is false until a transport with
            // a valid selected route is chosen.
            OrderCommand = BuildPageVmCommand(CreateOrderAsync, () => IsValid);
            SendEmailCommand = BuildPageVmCommand<EmailRequestModel>(SendEmailAsync);

            // Runs again when the tab index changes or a refresh replaces TransportChecks, so the
            // same index is applied to the new list. Example: with three checks and
            // SelectedSegment 1, the second check is selected and the other two get IsSelected
            // false. With SelectedSegment 5, ElementAtOrDefault gives null and no check is
            // selected.
            this.WhenAnyValue(vm => vm.TransportChecks, vm => vm.SelectedSegment)
                .Subscribe(_ =>
                {
                    SelectedTransport = TransportChecks?.ElementAtOrDefault(SelectedSegment);

                    foreach (var check in TransportChecks ?? Array.Empty<TransferTransportCheckViewModel>())
                    {
                        check.IsSelected = check == SelectedTransport;
                    }
                });

            // The chained expression follows both a switch of transport and a change of route
            // inside the current transport. PrimaryRoute and IsValid are computed, so their
            // notices are raised by hand.
            this.WhenAnyValue(vm => vm.SelectedTransport.SelectedRoute)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(PrimaryRoute));
                    OnPropertyChanged(nameof(IsValid));
                });
        }

        #region -- Public properties --

        public ICommand RefreshCommand { get; }

        public ICommand OrderCommand { get; }

        public ICommand SendEmailCommand { get; }

        [Reactive]
        public bool IsRefreshing { get; set; }

        [Reactive]
        public bool IsOrderCreationBusy { get; set; }

        [Reactive]
        public IReadOnlyList<TransferTransportCheckViewModel> TransportChecks { get; private set; }

        /// <summary>
        /// Index of the transport tab.
        /// </summary>
        [Reactive]
        public int SelectedSegment { get; set; }

        [Reactive]
        public TransferTransportCheckViewModel SelectedTransport { get; private set; }

        public TransferEstimatedRouteViewModel PrimaryRoute => SelectedTransport?.SelectedRoute;

        /// <summary>
        /// Also false while no transport is selected.
        /// </summary>
        public override bool IsValid => base.IsValid && (SelectedTransport?.IsValid ?? false);

        #endregion

        #region -- Overrides --

        /// <summary>
        /// _link stays null if the parameter is not a TransferSummaryOrderVmLink. BuildOrder reads
        /// it without a check.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            _link = parameter as TransferSummaryOrderVmLink;
        }

        /// <summary>
        /// Returns at once when PageDidAppear is set, so later appearances keep the checks already
        /// loaded and do not ask the server again.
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

        /// <summary>
        /// Uses only the link's values, including the route the user entered. CreateOrderAsync then
        /// replaces vendor, tariff and route on the result.
        /// </summary>
        private TransferOrder BuildOrder()
        {
            return new TransferOrder
            {
                Id = _link.OrderId,
                Action = _link.OrderAction,
                OrderedAsEmployeeLogin = _link.OrderedAsEmployeeLogin,
                TransportationType = _link.TransportationType,
                ExpectedStart = _link.ExpectedStart,
                Route = _link.Route,
                MaxAllowedPassengers = _link.MaxAllowedPassengers,
                Comment = _link.Comment,
            };
        }

        private Task LoadAsync()
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var response = await _transferLogic.CheckOrderAsync(BuildOrder(), CancellationToken);

                // A null response or a null list becomes an empty list, and the page shows NoData.
                // Each check is wrapped with the shared services and the expected start time.
                TransportChecks = (response?.TransportChecks ?? Array.Empty<TransferTransportCheck>())
                    .Select(check => new TransferTransportCheckViewModel(ExceptionHandler, _transferLogic, _geoLogic, check, _link.ExpectedStart))
                    .ToList();

                State = TransportChecks.Any() ? PageStateType.Default : PageStateType.NoData;
            }).IfShowSnackbar(false)
              .IfChangePageState(), this);
        }

        /// <summary>
        /// The primary route is read once, before any await, so the order uses the route that was
        /// selected when the command ran.
        /// </summary>
        private async Task CreateOrderAsync()
        {
            var route = PrimaryRoute;

            IsOrderCreationBusy = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var order = BuildOrder();
                order.VendorId = route.VendorId;
                order.TariffId = route.TariffId;
                // The order is sent with the route points of the chosen estimated route, each
                // reduced to its Source, instead of the route from the link.
                order.Route = route.RoutePointsCollection.Select(point => point.Source).ToArray();

                var createdOrder = await _transferLogic.CreateOrderAsync(_link.OrderAction, order, CancellationToken);

                // The details page gets the order the server returned, not the one built here.
                await NavigationService.NavigateAsync(PageType.TransferOrderDetailsPage, new TransferOrderVmLink(createdOrder));
            }).IfShowSnackbar()
              .IfChangePageState(false), this);

            // Reset after the wrapped action returns, whatever its outcome inside the handler.
            IsOrderCreationBusy = false;
        }

        /// <summary>
        /// The snackbar is shown only after SendAsync completes.
        /// </summary>
        private Task SendEmailAsync(EmailRequestModel email)
        {
            return ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await _emailLogic.SendAsync(email, CancellationToken);

                DialogService.ShowSnackbar("Письмо отправлено");
            }).IfShowSnackbar()
              .IfChangePageState(false), this);
        }

        #endregion
    }
}

/*
 * Presents one vendor's transport check as a set of candidate routes grouped by tariff and keeps
 * the chosen route and its metrics in sync with the user's choices. The constructor groups the
 * source routes by tariff, and the tariff toggle picks which group becomes Routes. Checking a
 * route sets SelectedRoute. Route metrics (leg durations and an estimated price) are fetched
 * lazily, and only while the check is selected; IsBusy on each route keeps overlapping fetches for
 * the same route from running.
 */
using DataModel.Requests.Email;
using DataModel.Responses.Transfer;
using DynamicData;
using SoltaRia.Definitions;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Logic.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    public class TransferTransportCheckViewModel: BaseViewModel
    {
        private readonly IExceptionHandler _exceptionHandler;
        private readonly ITransferLogic _transferLogic;
        private readonly IGeoLogic _geoLogic;
        
        private readonly DateTime _expectedStartDate;
        /// <summary>
        /// Route view models keyed by tariff Id; routes without a tariff share the key -1.
        /// </summary>
        private readonly IReadOnlyDictionary<int, IReadOnlyCollection<TransferEstimatedRouteViewModel>> _routes;

        [Reactive]
        public TransferVendorTariff SelectedTariff { get; private set; }

        [Reactive]
        public bool IsTariffToggled { get; set; }
        
        [Reactive]
        public bool IsSelected { get; set; }
        
        [Reactive]
        public TransferEstimatedRouteViewModel SelectedRoute { get; private set; }
        
        [Reactive]
        public IReadOnlyCollection<TransferEstimatedRouteViewModel> Routes { get; private set; }

        public TransferTransportCheckViewModel(
            IExceptionHandler exceptionHandler,
            ITransferLogic transferLogic,
            IGeoLogic geoLogic,
            TransferTransportCheck source,
            DateTime expectedStartDate)
        {
            _exceptionHandler = exceptionHandler;
            _transferLogic = transferLogic;
            _geoLogic = geoLogic;

            _expectedStartDate = expectedStartDate;

            Source = source;
            
            // The factory lambda reads _routes only when called later, because _routes is still
            // null while ToDictionary runs. By then it returns this route's whole sibling group.
            _routes = (source.Routes?.PossibleRoutes ?? Enumerable.Empty<TransferVendorRoute>())
                .GroupBy(route => route.Tariff?.Id ?? -1)
                .ToDictionary(group => group.Key, group =>
                {
                    IReadOnlyCollection<TransferEstimatedRouteViewModel> routes = group.Select(route =>
                            new TransferEstimatedRouteViewModel(() => _routes?[group.Key], route,
                                Source.Routes, expectedStartDate))
                        .ToList();
                    
                    // Checking or unchecking any route in the group re-derives SelectedRoute.
                    routes.AsObservableChangeSet()
                        .AutoRefresh(vm => vm.IsChecked)
                        .WhenPropertyChanged(vm => vm.IsChecked)
                        .Subscribe(_ => UpdateSelectedRouteAsync());
                    
                    return routes;
                });
            
            // One tariff per group, taken from the group's first route. The -1 group contributes a
            // null entry here.
            AvailableVendorTariffs = _routes.Select(group => group.Value.First().Tariff).ToArray();

            // Off selects the first tariff and on selects the second. ElementAtOrDefault gives
            // null when that index does not exist, for example when toggled with only one tariff.
            this.WhenAnyValue(vm => vm.IsTariffToggled)
                .Subscribe(value => SelectedTariff = AvailableVendorTariffs?.ElementAtOrDefault(value ? 1 : 0));
            
            this.WhenAnyValue(vm => vm.SelectedRoute)
                .Where(route => route != null)
                .Subscribe(route => UpdateRouteMetricsAsync(route));
            
            // A null tariff is let through only when a tariff-less group exists, so the dictionary
            // lookup below cannot miss.
            this.WhenAnyValue(vm => vm.SelectedTariff)
                .Where(selectedTariff => selectedTariff != null || _routes.ContainsKey(-1))
                .Subscribe(selectedTariff =>
                {
                    // A non-null tariff was grouped under its own Id and a null one under -1, so this key exists.
                    Routes = _routes[selectedTariff?.Id ?? -1];
                    
                    // Makes sure a newly shown group has a checked route by defaulting to its
                    // first one. An empty group leaves SelectedRoute null.
                    if (Routes.FirstOrDefault(route => route.IsChecked) == null)
                    {
                        var checkedRoute = Routes.FirstOrDefault();
                        
                        if (checkedRoute != null)
                        {
                            checkedRoute.IsChecked = true;
                        }
                    }
                    
                    UpdateSelectedRouteAsync();
                    UpdateRouteMetricsOfAllRoutesAsync();
                });
            
            // Metrics are only fetched for a selected check, so selecting it triggers a fetch for
            // every visible route.
            this.WhenAnyValue(vm => vm.IsSelected)
                .Subscribe(value => UpdateRouteMetricsOfAllRoutesAsync());

            StatusEmail = new EmailRequestModel
            {
                Subject = Source.StatusEmailSubject,
                Text = Source.StatusEmailContent,
                From = "support@mail.example",
            };
        }
        
        public EmailRequestModel StatusEmail { get; }

        public TransferTransportCheck Source { get; }
        public IReadOnlyList<TransferVendorTariff> AvailableVendorTariffs { get; }

        public string VendorName =>
            Source.Routes?.Vendor?.Name;
        
        public string VendorImage =>
            Source.Routes?.Vendor?.Image;
        
        /// <summary>
        /// True when the routes span at least two tariff groups, which is when a toggle makes
        /// sense.
        /// </summary>
        public bool IsMultipleTariffs =>
            AvailableVendorTariffs?.Count > 1;
        
        /// <summary>
        /// The toggle is labelled with the second tariff, the one chosen when IsTariffToggled is
        /// true.
        /// </summary>
        public string ToggleTariffLabel =>
            AvailableVendorTariffs?.ElementAtOrDefault(1)?.Name;
        
        /// <summary>
        /// Valid only with a valid checked route and an OK source status. SelectedRoute is also
        /// forced to null when the status is not OK.
        /// </summary>
        public override bool IsValid =>
            base.IsValid && (SelectedRoute?.IsValid ?? false) && (Source?.IsStatusOk ?? false);
        
        private async Task UpdateRouteMetricsAsync(TransferEstimatedRouteViewModel route)
        {
            // A busy route already has a fetch running, and an unselected check fetches nothing.
            // The route's IsBusy flag is cleared only after both tasks below finish.
            if (route.IsBusy || !IsSelected)
            {
                return;
            }
            
            route.IsBusy = true;
            
            var updateRoutesTask = _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new ViewModelPerformableAction(async () =>
            {
                // Starts at 1 because each point stores the duration of the leg arriving at it
                // from the previous point. With three points, i=1 asks for points 0 and 1, and i=2
                // asks for points 1 and 2.
                for (var i = 1; i < route.RoutePointsCollection.Count; i++)
                {
                    var point = route.RoutePointsCollection[i];

                    // Points whose duration is already known are skipped, so repeated calls only
                    // request the missing legs.
                    if (point.EstimatedDuration != null)
                    {
                        continue;
                    }
                    
                    var pointRoutes = await _geoLogic.GetRoutesAsync(route
                        .RoutePointsCollection
                        .Skip(i - 1)
                        .Take(2)
                        .Select(point => new DataModel.Responses.Geo.GeoPoint
                        {
                            Latitude = point.Source.GeoPoint.Latitude,
                            Longitude = point.Source.GeoPoint.Longitude
                        }), default);
                    
                    // Uses the first returned route. The duration stays null when the service
                    // returns none.
                    point.EstimatedDuration = pointRoutes
                        .FirstOrDefault()?.Duration;
                }
            })
                .IfChangePageState(false)
                .IfShowSnackbar(false));

            Task updateEstimatedPriceTask = null;

            // A price estimate needs both vendor and tariff ids. It is requested only for
            // non-fixed routes whose cost is still unknown.
            if (route.VendorId.HasValue && route.TariffId.HasValue &&
                route.RouteType != TransferVendorRouteType.Fixed && route.EstimatedCost == null)
            {
                updateEstimatedPriceTask = _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(new ViewModelPerformableAction(async () =>
                {
                    var estimateResponse = await _transferLogic.EstimateOrderAsync(new TransferOrder
                    {
                        ExpectedStart = _expectedStartDate,
                        VendorId = route.VendorId,
                        TariffId = route.TariffId,
                        Route = route.RoutePointsCollection.Select(point => point.Source).ToArray()
                    }, default);

                    route.EstimatedCost = estimateResponse.Cost;
                })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false));
            }

            // The duration and price requests run concurrently. The missing price task is replaced
            // by a completed one.
            await Task.WhenAll(updateRoutesTask, updateEstimatedPriceTask ?? Task.CompletedTask);

            route.IsBusy = false;
        }
        
        private void UpdateSelectedRouteAsync()
        {
            // Runs synchronously despite its name. It picks the first checked route among the
            // visible Routes, or null when the source status is not OK.
            SelectedRoute = Source?.IsStatusOk ?? false ? Routes?.FirstOrDefault(route => route.IsChecked) : null;
        }

        private async Task UpdateRouteMetricsOfAllRoutesAsync()
        {
            // Routes are processed one after another. Each call returns at once for a busy route
            // or when the check is not selected.
            foreach (var route in Routes)
            {
                await UpdateRouteMetricsAsync(route);
            }
        }
    }
}

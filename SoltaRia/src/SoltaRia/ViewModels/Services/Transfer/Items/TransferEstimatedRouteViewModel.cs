using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DataModel.Responses.Transfer;
using DynamicData;
using DynamicData.Binding;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    /// <summary>
    /// One route a vendor proposes. Checking it unchecks the other routes of the same group; the
    /// duration and the cost are filled in later by TransferTransportCheckViewModel.
    /// </summary>
    public class TransferEstimatedRouteViewModel : BaseViewModel
    {
        private readonly Func<IReadOnlyCollection<TransferEstimatedRouteViewModel>> _siblings;
        private readonly DateTime _expectedStartDate;

        public TransferEstimatedRouteViewModel(
            Func<IReadOnlyCollection<TransferEstimatedRouteViewModel>> siblings,
            TransferVendorRoute source,
            TransferVendorRoutes vendorRoutes,
            DateTime expectedStartDate)
        {
            _siblings = siblings;
            _expectedStartDate = expectedStartDate;

            Source = source;
            VendorId = vendorRoutes?.Vendor?.Id;

            var points = source.Route ?? Array.Empty<TransferRoutePoint>();
            RoutePointsCollection = points
                .Select((point, index) => new TransferEstimatedRoutePointViewModel(point, index + 1, index == points.Length - 1))
                .ToList();

            // Only one route of a group is checked at a time.
            TapCommand = new Command(() =>
            {
                foreach (var route in _siblings?.Invoke() ?? Array.Empty<TransferEstimatedRouteViewModel>())
                {
                    route.IsChecked = route == this;
                }

                IsChecked = true;
            });

            RoutePointsCollection.AsObservableChangeSet()
                .AutoRefresh(point => point.EstimatedDuration)
                .Subscribe(_ => UpdateTimes());
        }

        #region -- Public properties --

        public TransferVendorRoute Source { get; }

        public string Name => Source.Name;

        public string Title => Source.Name;

        public TransferVendorTariff Tariff => Source.Tariff;

        public TransferVendorRouteType? RouteType => Source.Type;

        public int? VendorId { get; }

        public int? TariffId => Source.Tariff?.Id;

        public IReadOnlyList<TransferEstimatedRoutePointViewModel> RoutePointsCollection { get; }

        public ICommand TapCommand { get; }

        [Reactive]
        public bool IsChecked { get; set; }

        [Reactive]
        public bool IsBusy { get; set; }

        [Reactive]
        public int? EstimatedCost { get; set; }

        /// <summary>
        /// Whole trip time; null until every leg is calculated.
        /// </summary>
        [Reactive]
        public TimeSpan? EstimatedDuration { get; private set; }

        /// <summary>
        /// Number of the route in its group, starting at 1.
        /// </summary>
        public int RouteNumber => (_siblings?.Invoke()?.ToList().IndexOf(this) ?? 0) + 1;

        public bool IsLast => _siblings?.Invoke()?.LastOrDefault() == this;

        /// <summary>
        /// A route can be ordered once it has a start and a finish.
        /// </summary>
        public override bool IsValid => base.IsValid && RoutePointsCollection.Count > 1;

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Arrival at each point is the start time plus every leg and wait before it; a point stays
        /// without a time while any leg before it is unknown.
        /// </summary>
        private void UpdateTimes()
        {
            TimeSpan? elapsed = TimeSpan.Zero;

            for (var i = 0; i < RoutePointsCollection.Count; i++)
            {
                var point = RoutePointsCollection[i];

                if (i > 0)
                {
                    elapsed += point.EstimatedDuration;
                }

                point.Time = elapsed.HasValue ? _expectedStartDate.Add(elapsed.Value).ToString("HH:mm") : null;

                elapsed += point.Source?.WaitingTime ?? TimeSpan.Zero;
            }

            EstimatedDuration = RoutePointsCollection.Count > 1 && RoutePointsCollection.Skip(1).All(point => point.EstimatedDuration.HasValue)
                ? RoutePointsCollection.Skip(1).Aggregate(TimeSpan.Zero, (sum, point) => sum + point.EstimatedDuration.Value)
                : (TimeSpan?)null;
        }

        #endregion
    }
}

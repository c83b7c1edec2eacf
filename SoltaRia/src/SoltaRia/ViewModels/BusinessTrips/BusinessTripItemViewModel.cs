/*
 * Wraps one BlinkOrder for the trip list. The constructor flattens the order's route legs into a
 * list of city names, and the other properties derive the dates, status flags and colour from the
 * order each time they are read. The route shows two cities until ExpandRouteCommand sets
 * IsRouteExpanded. The OnPropertyChanged override then raises RouteCollection and ExpandRouteText,
 * because both depend on that flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DataModel.Responses.Blink;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.BusinessTrips
{
    /// <summary>
    /// One business trip in the list. The route shows its first two cities until expanded.
    /// </summary>
    public class BusinessTripItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Number of cities shown before expansion. It is also the count above which the "more"
        /// text appears.
        /// </summary>
        private const int COLLAPSED_ROUTE_COUNT = 2;

        private readonly IReadOnlyList<string> _route;

        public BusinessTripItemViewModel(BlinkOrder order)
        {
            Order = order;

            // Each leg adds its destination after the first departure point: A→B, B→C gives A, B, C.
            _route = (order.Routes ?? Enumerable.Empty<BlinkOrderRoute>())
                .SelectMany((route, index) => index == 0 ? new[] { route.From?.RusName, route.To?.RusName } : new[] { route.To?.RusName })
                .Where(city => !string.IsNullOrEmpty(city))
                .ToList();

            // Expansion only goes one way: nothing here sets IsRouteExpanded back to false.
            ExpandRouteCommand = new Command(() => IsRouteExpanded = true);
        }

        #region -- Public properties --

        public BlinkOrder Order { get; }

        public ICommand ExpandRouteCommand { get; }

        [Reactive]
        public bool IsRouteExpanded { get; private set; }

        /// <summary>
        /// A collapsed route A, B, C, D yields A, B. A route of two or fewer cities looks the same
        /// either way.
        /// </summary>
        public IEnumerable<string> RouteCollection => IsRouteExpanded ? _route : _route.Take(COLLAPSED_ROUTE_COUNT);

        /// <summary>
        /// For a collapsed four-city route this gives "Ещё 2". It is null once the route is
        /// expanded or when the route has at most two cities.
        /// </summary>
        public string ExpandRouteText => _route.Count > COLLAPSED_ROUTE_COUNT && !IsRouteExpanded
            ? $"Ещё {_route.Count - COLLAPSED_ROUTE_COUNT}"
            : null;

        public string Dates => $"{Order.DateStart:dd.MM.yyyy} – {Order.DateEnd:dd.MM.yyyy}";

        public string Goal => Order.Goal;

        public string Status => Order.Status?.Title;

        /// <summary>
        /// Each status check goes through Status?, so a missing status makes all three flags false.
        /// </summary>
        public bool IsDraft => Order.Status?.Type == BlinkOrderStatusType.Draft;

        public bool IsRevision => Order.Status?.Type == BlinkOrderStatusType.Revision;

        public bool IsCoordination => Order.Status?.Type == BlinkOrderStatusType.Coordination;

        public bool HasRevision => Order.Revision != null;

        /// <summary>
        /// Drafts are edited only on the trips site, so they have no details page here.
        /// </summary>
        public bool CanOpenDetails => !IsDraft;

        /// <summary>
        /// The info icon shows for drafts and for coordination. For revision it shows only when the
        /// order also carries revision data.
        /// </summary>
        public bool IsInfoIconVisible => IsDraft || (IsRevision && HasRevision) || IsCoordination;

        /// <summary>
        /// Revision comes first and is red. Drafts and coordination are blue-gray. Any other
        /// status, including a missing one, is teal.
        /// </summary>
        public Color StatusColor => IsRevision
            ? AppColor.CherryRed
            : IsDraft || IsCoordination ? AppColor.BlueGray : AppColor.Teal;

        #endregion

        public override void OnPropertyChanged(string propertyName = "")
        {
            base.OnPropertyChanged(propertyName);

            // RouteCollection and ExpandRouteText are computed from IsRouteExpanded, so bindings
            // only refresh them through these extra notifications. Calling base avoids running
            // this override again.
            if (propertyName == nameof(IsRouteExpanded))
            {
                base.OnPropertyChanged(nameof(RouteCollection));
                base.OnPropertyChanged(nameof(ExpandRouteText));
            }
        }
    }
}

/*
 * Edits a transfer route as an ordered list of point view models, where the first entry is the
 * start and the last is the finish. The constructor builds the commands, fills the list from the
 * given route and pads it to at least two points. Picking an address, picking a wait time,
 * removing a point and toggling a round trip each open a list page through the navigation service
 * or edit the shared collection. Every change to the collection or to a point's Point re-evaluates
 * IsRoundtrip and raises IsValid.
 */
using SoltaRia.ViewModels.Common;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Concurrency;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DataModel.Responses.Transfer;
using System.Collections.Generic;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Views;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using TalvoNex.Core.Logic.Interfaces;
using System.Linq;
using TalvoNex.Extensions;
using SoltaRia.Converters;
using System.Windows.Input;
using AutoMapper;
using DataModel.Responses.Geo;
using DynamicData;
using DynamicData.Binding;
using System.Threading.Tasks;

namespace SoltaRia.ViewModels.Services.Transfer
{
    public class TransferRouteViewModel : ShowAllItemViewModel
    {
        private readonly IScheduler _scheduler;
        private readonly TransferRoute _source;
        /// <summary>
        /// May be null; wait options then fall back to the point's default wait, and
        /// DefaultWaitInPoint falls back to 10 minutes.
        /// </summary>
        private readonly TransferConfiguration _config;

        private readonly ICommand _selectWaitCommand;
        private readonly ICommand _removePointCommand;
        private readonly ICommand _selectAddressCommand;

        public TransferRouteViewModel(
            TransferRoute route,
            TransferConfiguration config,
            ICommand tapCommand,
            IGeoLogic geoLogic,
            INavigationService navigationService,
            IMapper mapper,
            IScheduler scheduler)
            : base(route.Name, tapCommand)
        {
            _source = route;
            _config = config;
            _scheduler = scheduler;

            // Opens a searchable list whose items come from geo suggestions for each query;
            // choosing one maps the address onto the point, carries over its current wait,
            // re-checks the round trip and goes back.
            _selectAddressCommand = new AwaitableCommand<TransferRoutePointViewModel>(point =>
                navigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink
                {
                    Title = "Адрес",
                    Placeholder = "Поиск адреса",
                    HasSearch = true,
                    ItemTemplate = new DataTemplate(() => new ViewCell { View = new ShowAllItemView() }),
                    SearchAction = async (query, _, token) =>
                    {
                        var addresses = await geoLogic.GetAddressSuggestionsAsync(query, token.Token);

                        return addresses.Select(address => new ShowAllItemViewModel<GeoAddress>(address, address.Value,
                            new AwaitableCommand(() =>
                            {
                                point.Point = mapper.Map<TransferRoutePoint>(address)
                                    .Then(routePoint => { routePoint.WaitingTime = point.WaitInPoint; });
                                CheckRoundtrip();

                                return navigationService.NavigateBackAsync(true);
                            })));
                    }
                }));

            // Offers the configured wait options, or only the point's default if none are
            // configured; labels show whole minutes, so 90 seconds shows as "1 мин".
            _selectWaitCommand = new AwaitableCommand<TransferRoutePointViewModel>(point =>
                navigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink("Ожидание в точке",
                    (_config?.WaypointWaitingOptions ?? new[] { point.DefaultWaitInPoint })
                    .Select(wait => new ShowAllItemViewModel<TimeSpan>(wait, $"{(int)wait.TotalMinutes} мин",
                        new AwaitableCommand(() =>
                        {
                            point.WaitInPoint = wait;
                            // A point without an address only keeps the wait in WaitInPoint, which
                            // the address command later copies into the mapped point.
                            point.Point?.Then(routePoint => { routePoint.WaitingTime = wait; });

                            return navigationService.NavigateBackAsync(true);
                        }))),
                    new DataTemplate(() => new ViewCell { View = new ShowAllItemView() }))));

            // Removing a point that is not in the collection changes nothing, but the round trip
            // is still re-checked.
            _removePointCommand = new Command<TransferRoutePointViewModel>(point =>
            {
                TryRemovePoint(point);
                CheckRoundtrip();
            });

            AddPointCommand = new Command(() => AddPoint());

            // A roundtrip adds a copy of the start as the finish; turning it off drops that
            // finish again, keeping the two-point minimum.
            RoundtripCommand = new Command(() =>
            {
                if (IsRoundtrip)
                {
                    if (RoutePointsCollection.Count > 2)
                    {
                        TryRemovePoint(FinishPoint);
                    }
                    else
                    {
                        FinishPoint.Point = null;
                    }
                }
                else if (CanRoundtrip)
                {
                    // The start point is copied through the mapper rather than shared, so later
                    // edits to the finish leave the start as it is.
                    var startCopy = StartPoint.Point == null ? null : mapper.Map<TransferRoutePoint, TransferRoutePoint>(StartPoint.Point);

                    if (FinishPoint.Point == null)
                    {
                        FinishPoint.Point = startCopy;
                    }
                    else
                    {
                        // With start A and finish B filled, this appends a copy of A, giving A, B,
                        // A.
                        AddPoint(startCopy);
                    }
                }

                CheckRoundtrip();
            });

            // Created before the points are built, because BuildPointViewModel hands this
            // collection to each point and EnumeratePoints reads its count.
            RoutePointsCollection = new ObservableCollection<TransferRoutePointViewModel>();

            // A null route counts as empty; each point keeps its own WaitingTime as its wait, and
            // a null entry yields an empty point.
            foreach (var point in route.Route ?? Enumerable.Empty<TransferRoutePoint>())
            {
                RoutePointsCollection.Add(BuildPointViewModel(point, point?.WaitingTime));
            }

            // Pads to two points: an empty route gets two blank points, one point gets one more,
            // and three or more get none.
            RoutePointsCollection.AddRange(EnumeratePoints().ToList());

            // Any change of the points (added, removed or a new address) re-checks the route.
            RoutePointsCollection.ToObservableChangeSet()
                .AutoRefresh(point => point.Point)
                .Subscribe(_ =>
                {
                    CheckRoundtrip();
                    OnPropertyChanged(nameof(IsValid));
                });
        }

        public ICommand RoundtripCommand { get; }

        public ICommand AddPointCommand { get; }

        public ObservableCollection<TransferRoutePointViewModel> RoutePointsCollection { get; }

        [Reactive]
        public bool IsRoundtrip { get; set; }

        /// <summary>
        /// Valid only when the base check passes and every route point is valid.
        /// </summary>
        public override bool IsValid => base.IsValid && RoutePointsCollection.All(point => point.IsValid);

        /// <summary>
        /// A round trip can be offered once the start has an address or the collection contains any
        /// waypoint.
        /// </summary>
        public bool CanRoundtrip => StartPoint.Point != null || HasWaypoints;

        private bool HasWaypoints => RoutePointsCollection.Any(point => point.IsWaypoint);

        private TransferRoutePointViewModel StartPoint => RoutePointsCollection.FirstOrDefault();

        private TransferRoutePointViewModel FinishPoint => RoutePointsCollection.LastOrDefault();

        private TimeSpan DefaultWaitInPoint => _config?.WaypointWaitingOptions?.FirstOrDefault() ?? TimeSpan.FromMinutes(10);

        private TransferRoutePointViewModel BuildPointViewModel(TransferRoutePoint point = null, TimeSpan? waitInPoint = null)
        {
            // Each point receives the shared collection and the shared address, wait and remove
            // commands.
            return new TransferRoutePointViewModel(RoutePointsCollection, DefaultWaitInPoint, _selectAddressCommand, _selectWaitCommand, _removePointCommand, _scheduler)
            {
                Point = point,
                WaitInPoint = waitInPoint
            };
        }

        private IEnumerable<TransferRoutePointViewModel> EnumeratePoints()
        {
            // For example, a count of 1 gives 2 - 1 = 1 blank point, and a count of 3 gives
            // Math.Max(0, -1) = 0.
            int startPointCount = Math.Max(0, 2 - RoutePointsCollection.Count);
            
            for (int i = 1; i <= startPointCount; i++)
            {
                yield return BuildPointViewModel();
            }
        }

        private void AddPoint(TransferRoutePoint point = null) => RoutePointsCollection.Add(BuildPointViewModel(point));

        private void TryRemovePoint(TransferRoutePointViewModel point) => RoutePointsCollection.Remove(point);

        private void CheckRoundtrip()
        {
            // True only when the finish has an address equal to the start's; with start X and
            // finish X it is true, and an empty finish is never a round trip.
            IsRoundtrip = FinishPoint.Point?.Address != null && StartPoint.Point?.Address == FinishPoint.Point?.Address;

            // CanRoundtrip is computed from the collection and raises no change of its own, so it
            // is announced here.
            OnPropertyChanged(nameof(CanRoundtrip));
        }
    }
}

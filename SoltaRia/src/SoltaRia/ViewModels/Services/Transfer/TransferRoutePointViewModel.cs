/*
 * Keeps one point's place in an editable route in step with a collection it shares with its
 * sibling points. IsStart, IsFinish and IsWaypoint are computed from that collection on each read.
 * Each change of the collection raises change notices for all three on the given scheduler, so
 * bound views read them again. IsValid depends only on Point and is raised each time Point
 * changes. The three commands come from the owner and are only exposed here.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Windows.Input;
using DataModel.Responses.Transfer;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Transfer
{
    /// <summary>
    /// One point of an editable route. The point knows its siblings, so its place in the route
    /// (start, waypoint, finish) follows every change of the shared collection.
    /// </summary>
    public class TransferRoutePointViewModel : BaseViewModel
    {
        /// <summary>
        /// The list of all points of the route, this one included. The position properties compare
        /// against it by reference on every read.
        /// </summary>
        private readonly ObservableCollection<TransferRoutePointViewModel> _routePoints;

        public TransferRoutePointViewModel(
            ObservableCollection<TransferRoutePointViewModel> routePoints,
            TimeSpan defaultWaitInPoint,
            ICommand selectAddressCommand,
            ICommand selectWaitCommand,
            ICommand removePointCommand,
            IScheduler scheduler)
        {
            _routePoints = routePoints;

            DefaultWaitInPoint = defaultWaitInPoint;
            SelectAddressCommand = selectAddressCommand;
            SelectWaitCommand = selectWaitCommand;
            RemovePointCommand = removePointCommand;

            // Any add, remove, move or reset of the shared list re-raises the three position
            // properties on the given scheduler. Every point in the list does this on each change,
            // not only the points that moved.
            Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    handler => routePoints.CollectionChanged += handler,
                    handler => routePoints.CollectionChanged -= handler)
                .ObserveOn(scheduler)
                .Subscribe(_ => OnPositionChanged());

            // IsValid is computed, so its notice is raised by hand. WhenAnyValue also emits the
            // current value when it subscribes.
            this.WhenAnyValue(vm => vm.Point)
                .Subscribe(_ => OnPropertyChanged(nameof(IsValid)));
        }

        #region -- Public properties --

        public ICommand SelectAddressCommand { get; }

        public ICommand SelectWaitCommand { get; }

        public ICommand RemovePointCommand { get; }

        public TimeSpan DefaultWaitInPoint { get; }

        [Reactive]
        public TransferRoutePoint Point { get; set; }

        [Reactive]
        public TimeSpan? WaitInPoint { get; set; }

        /// <summary>
        /// An empty list gives null here, so no point is the start.
        /// </summary>
        public bool IsStart => _routePoints.FirstOrDefault() == this;

        /// <summary>
        /// Count &gt; 1 keeps a lone point from being both start and finish. With one point it is
        /// the start only. With three points the first is the start, the third the finish and the
        /// second a waypoint.
        /// </summary>
        public bool IsFinish => _routePoints.Count > 1 && _routePoints.LastOrDefault() == this;

        /// <summary>
        /// Any point between the start and the finish.
        /// </summary>
        public bool IsWaypoint => !IsStart && !IsFinish;

        /// <summary>
        /// A point is valid once an address is chosen.
        /// </summary>
        public override bool IsValid => Point != null;

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Raises all three notices without checking whether this point's role changed.
        /// </summary>
        private void OnPositionChanged()
        {
            OnPropertyChanged(nameof(IsStart));
            OnPropertyChanged(nameof(IsFinish));
            OnPropertyChanged(nameof(IsWaypoint));
        }

        #endregion
    }
}

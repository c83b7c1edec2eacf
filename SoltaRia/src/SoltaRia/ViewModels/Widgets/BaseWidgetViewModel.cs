/*
 * Base class for widget view models. Each widget takes its Id from a DescriptionAttribute on the
 * concrete type. A refresh runs every item's own refresh in parallel with the subclass's
 * RefreshAsync override. It then clears IsBusy, notifies the items, shows or hides the widget
 * depending on whether any data loaded, and raises OnRefreshCompleted. Reactive subscriptions on
 * Items and on each item's AnyDataLoaded keep visibility current between refreshes. Protected
 * helpers turn an event's start and end into a today or tomorrow badge and a culture-formatted
 * date interval text.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Definitions.Interfaces;
using DynamicData;
using DynamicData.Binding;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Widgets
{
    public abstract class BaseWidgetViewModel : BaseViewModel, IWidgetViewModel
    {
        /// <summary>
        /// 24-hour time with no leading zero on the hour, such as 9:05 or 14:30, formatted with the
        /// current culture.
        /// </summary>
        private const string TIME_FORMAT = "H:mm";

        private readonly Lazy<IDateTimeService> _dateTimeService;
        private readonly ViewModelCancelableAction<bool> _refreshAction;

        [Reactive]
        public CornerRadius CornerRadius { get; set; }

        [Reactive]
        public bool IsVisible { get; private set; }

        [Reactive]
        public bool IsEnabled { get; protected set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public bool IsBusy { get; private set; }

        [Reactive]
        public bool AnyDataLoaded { get; private set; }

        [Reactive]
        public string ContextActionText { get; set; }

        [Reactive]
        public ICommand ContextActionCommand { get; set; }

        [Reactive]
        public ObservableCollection<IWidgetItemViewModel> Items { get; protected set; }

        [Reactive]
        public IWidgetFooterViewModel Footer { get; set; }

        [Reactive]
        public Thickness ContentPadding { get; set; }

        public string Id { get; }


        protected BaseWidgetViewModel(
            IScheduler scheduler,
            Lazy<IDateTimeService> dateTimeService,
            string title = null)
        {
            CornerRadius = new CornerRadius(24);
            IsVisible = true;
            IsEnabled = true;
            // Starts busy so the widget shows as loading until the first refresh completes.
            IsBusy = true;
            Items = new ObservableCollection<IWidgetItemViewModel>();

            _dateTimeService = dateTimeService;

            // The Id comes from the concrete subclass's DescriptionAttribute, so a subclass
            // without one fails at construction.
            var idAttr = GetType().GetCustomAttribute<DescriptionAttribute>();

            if (idAttr?.Description == null)
            {
                throw new Exception("Specify widget id in `DescriptionAttribute`");
            }

            Id = idAttr.Description;

            Title = title;

            // The items and the subclass refresh run in parallel through Task.WhenAll, and IsBusy
            // is cleared only after all of them finish.
            _refreshAction = new ViewModelCancelableAction<bool>(async (cancel, forceRefresh) =>
            {
                IsBusy = true;

                await Task.WhenAll((Items?
                    .Select(vm => vm.RefreshAsync(forceRefresh))
                    ?? Enumerable.Empty<Task>())
                    .Append(RefreshAsync(forceRefresh, cancel)));

                IsBusy = false;

                // Items are told the refresh finished only after IsBusy is already false.
                Items?.ForEach(vm => vm.OnWidgetRefreshFinished());

                // After a refresh the widget hides if nothing loaded, for example when every item
                // is empty and no override reports data. The subscription below shows it again as
                // soon as AnyDataLoaded turns true.
                IsVisible = AnyDataLoaded;

                OnRefreshCompleted?.Invoke(this, EventArgs.Empty);
            });

            // Shows the widget as soon as data arrives, without waiting for a running refresh to
            // finish.
            this.WhenAnyValue(vm => vm.AnyDataLoaded)
                .Where(value => value == true)
                .Subscribe(_ => IsVisible = true);

            // Holds the subscription to the current Items collection so it can be dropped when
            // Items is replaced.
            IDisposable collectionObservable = default;

            this.WhenAnyValue(vm => vm.Items)
                .Subscribe(items =>
                {
                    // Recomputed at once when the collection is swapped, without waiting for the
                    // throttle below.
                    AnyDataLoaded = IsAnyDataLoaded();

                    // Stops listening to the previous collection so its items no longer update
                    // this widget.
                    collectionObservable?.Dispose();

                    // Watches AnyDataLoaded on every item, including items added later and their
                    // initial values. It recomputes after 200 ms of quiet on the given scheduler,
                    // so a burst of item updates causes one recalculation. A null Items leaves no
                    // subscription.
                    collectionObservable = Items?
                        .ToObservableChangeSet()
                        .WhenPropertyChanged(vm => vm.AnyDataLoaded, true)
                        .Throttle(TimeSpan.FromMilliseconds(200), scheduler)
                        .Subscribe(_ => AnyDataLoaded = IsAnyDataLoaded());
                });
        }

        #region Public

        public event EventHandler OnRefreshCompleted;

        public Task RefreshAsync(bool forceRefresh = false) => _refreshAction.PerformAsync(forceRefresh);

        #endregion

        #region Protected

        /// <summary>
        /// Only UTC values are converted; Local and Unspecified kinds are returned unchanged.
        /// </summary>
        protected static DateTime TryConvertToLocal(DateTime value) =>
            value.Kind == DateTimeKind.Utc ? value.ToLocalTime() : value;

        /// <summary>
        /// True when at least one item reports loaded data, and false for a null or empty
        /// collection. Subclasses with data of their own override this.
        /// </summary>
        protected virtual bool IsAnyDataLoaded() => Items?.Any(item => item.AnyDataLoaded) == true;

        /// <summary>
        /// Hook for subclass loading that runs in parallel with the item refreshes; the default
        /// does nothing.
        /// </summary>
        protected virtual Task RefreshAsync(bool forceRefresh, CancellationToken cancel) => Task.CompletedTask;

        protected (string badge, Color badgeColor, Color badgeTextColor)
            GetBadge(IEvent @event, string defaultText = null, Color? defaultColor = null, Color? defaultTextColor = null) =>
                GetBadge(@event?.Start, @event?.End, defaultText, defaultColor, defaultTextColor);

        protected (string badge, Color badgeColor, Color badgeTextColor)
            GetBadge(DateTime? eventStart, DateTime? eventEnd = null, string defaultText = null, Color? defaultColor = null, Color? defaultTextColor = null)
        {
            // With neither date known the defaults are returned, using Color.Default for any
            // missing colour.
            if (eventStart == null && eventEnd == null)
            {
                return (defaultText, defaultColor ?? Color.Default, defaultTextColor ?? Color.Default);
            }

            eventStart = eventStart?.Then(TryConvertToLocal);
            eventEnd = eventEnd?.Then(TryConvertToLocal);

            DateTime? dateStart = eventStart?.Date;

            // Difference between the event's local start date and today's date; it is null when
            // there is no start, so both badge checks below fail.
            TimeSpan? timeTillEvent = dateStart - _dateTimeService.Value.Now.Date;
            TimeSpan tomorrow = TimeSpan.FromDays(1);

            // The today badge applies when the start date is today or earlier and the end is still
            // ahead, with a missing end counting as never ending. An event that started two days
            // ago and ends tonight still gets it, while one that ended an hour ago falls through
            // to the defaults.
            if (timeTillEvent < tomorrow && (eventEnd ?? DateTime.MaxValue) >= _dateTimeService.Value.Now)
            {
                return ("Сегодня", AppColor.Malachite, AppColor.White);
            }

            dateStart = eventStart?.Date;

            // The tomorrow badge needs a start date of exactly tomorrow; later starts get the
            // defaults.
            if (dateStart == _dateTimeService.Value.Now.Date.AddDays(1))
            {
                return ("Завтра", AppColor.Saffron, AppColor.White);
            }

            return (defaultText, defaultColor ?? Color.Default, defaultTextColor ?? Color.Default);
        }

        protected string GetEventInterval(
            IEvent @event,
            bool includeTime = false,
            bool alwaysShowYear = false,
            bool showDateIfTodayAndTomorrow = true,
            bool shouldConvertDateToLocal = true)
        {
            // An event without a start yields null.
            if (@event?.Start == null)
            {
                return default;
            }

            DateTime dateStart = shouldConvertDateToLocal ? TryConvertToLocal(@event.Start.Value) : @event.Start.Value;
            DateTime? dateEnd = shouldConvertDateToLocal
                ? @event.End?.Then(TryConvertToLocal)
                : @event.End;

            // A null end makes this false, but the branch below also treats a missing end as a
            // single day.
            bool IsOneDayEvent() => dateStart.Date == dateEnd?.Date;

            bool IsTodayOrTomorrow() =>
                dateStart.Date == _dateTimeService.Value.Now.Date ||
                dateStart.Date == _dateTimeService.Value.Now.AddDays(1).Date;

            bool IsSameYear() => dateEnd?.Year == dateStart.Year;

            string GetStartDay() => dateStart.Day.ToString();
            string GetEndDay() => dateEnd?.Day.ToString();

            string GetStartMonth() => dateStart.GetMonthShortName(veryShort: true);
            string GetEndMonth() => dateEnd?.GetMonthShortName(veryShort: true);

            string GetStartTime() => dateStart.ToString(TIME_FORMAT, CultureInfo);
            string GetEndTime() => dateEnd?.ToString(TIME_FORMAT, CultureInfo);

            string GetStartYear() => dateStart.Year.ToString();
            string GetEndYear() => dateEnd?.Year.ToString();

            var builder = new System.Text.StringBuilder();

            // Single-day or open-ended events show one date and an optional time range. The date
            // is omitted for today or tomorrow when showDateIfTodayAndTomorrow is false.
            if (IsOneDayEvent() || dateEnd == null)
            {
                if (!IsTodayOrTomorrow() || showDateIfTodayAndTomorrow)
                {
                    builder.Append(GetStartDay() + " ");
                    builder.Append(GetStartMonth() + " ");
                }

                if (includeTime)
                {
                    // Without an end the range is the start time followed by a bare dash, which
                    // the final Trim removes.
                    if (dateEnd == null) builder.Append("в ");

                    builder.Append(GetStartTime());
                    builder.Append("–");
                    builder.Append(GetEndTime());
                }

                if (alwaysShowYear) builder.Append(GetStartYear());
            }
            else
            {
                // Multi-day events always show both dates. The year appears once, after the end
                // date, when the years differ or alwaysShowYear is set.
                builder.Append(GetStartDay() + " ");
                builder.Append(GetStartMonth() + " ");

                if (includeTime)
                {
                    builder.Append(GetStartTime() + " ");
                }

                builder.Append("– ");
                builder.Append(GetEndDay() + " ");
                builder.Append(GetEndMonth() + " ");

                if (includeTime)
                {
                    builder.Append(GetEndTime());
                }

                if (!IsSameYear() || alwaysShowYear) builder.Append(GetEndYear());
            }

            // Trimming spaces and dashes drops trailing separators left by empty parts, such as a
            // missing end time or a hidden date with no time.
            return builder.ToString().Trim(' ', '–');
        }

        #endregion

        #region Private

        private static CultureInfo CultureInfo => DefaultSettings.CurrentCultureInfo;

        #endregion
    }
}

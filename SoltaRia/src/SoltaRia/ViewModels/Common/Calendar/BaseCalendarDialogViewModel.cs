/*
 * Holds the shared state of a date-picking popup that shows either a month grid or a month/year
 * picker, and leaves building and choosing days to subclasses. Prepare stores the allowed date
 * range and fills the picker lists. A subclass then calls ResetMonthsCollection, which builds the
 * months for a window of up to three years on a background task and publishes them on the main
 * thread. When SelectedMonth moves across a year boundary, one more year is loaded at that edge in
 * the same way, so the window grows as the user pages. A throttled subscription keeps Title and
 * the previous/next flags in step with the selection and the state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DynamicData;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models.Calendar;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common.Calendar
{
    public abstract class BaseCalendarDialogViewModel<TResult> : BasePopupAlertViewModel<TResult>
    {
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private MonthViewModel _selectedMonth;
        private MonthModel _pickerSelectedMonth;
        private YearModel _pickerSelectedYear;

        [Reactive]
        public CalendarState CalendarState { get; private set; }

        [Reactive]
        public bool IsInitialized { get; private set; }

        public MonthViewModel SelectedMonth
        {
            get => _selectedMonth;
            // Null assignments are ignored, so a failed lookup such as ElementAtOrDefault past
            // either end leaves the current month selected.
            set => value?.Then(v =>
            {
                // The old year is captured before SetProperty overwrites the field, so TryAddYear
                // can compare the old and new years and tell whether the selection crossed a year
                // boundary.
                var currentYear = _selectedMonth?.Year;
                SetProperty(ref _selectedMonth, value, () => TryAddYear(v.Year, currentYear));
            });
        }

        public IReadOnlyCollection<YearModel> PickerYearsCollection { get; private set; }

        public IReadOnlyCollection<MonthModel> PickerMonthsCollection { get; private set; }

        public ObservableCollection<MonthViewModel> MonthsCollection { get; private set; } = new ObservableCollection<MonthViewModel>();

        public YearModel PickerSelectedYear
        {
            get => _pickerSelectedYear;
            set => value?.Then(v => SetProperty(ref _pickerSelectedYear, value));
        }

        public MonthModel PickerSelectedMonth
        {
            get => _pickerSelectedMonth;
            set => value?.Then(v => SetProperty(ref _pickerSelectedMonth, value));
        }

        [Reactive]
        public string Title { get; set; }

        /// <summary>
        /// IndexOf returns -1 when SelectedMonth is null or missing, which makes this false.
        /// </summary>
        public bool IsPreviousEnabled => MonthsCollection?.IndexOf(SelectedMonth) > 0;

        /// <summary>
        /// When SelectedMonth is missing from a non-empty collection, -1 is below Count - 1, so
        /// this is true and NextMonthCommand then selects the first month.
        /// </summary>
        public bool IsNextEnabled => MonthsCollection?.IndexOf(SelectedMonth) < (MonthsCollection?.Count ?? 0) - 1;

        protected DateTime MinDate { get; private set; }

        protected DateTime MaxDate { get; private set; }

        protected IDateTimeService DateTimeService { get; }

        public ICommand ChangeStateCommand { get; }

        public ICommand PreviousMonthCommand { get; }

        public ICommand NextMonthCommand { get; }

        public ICommand PickerCancelCommand { get; }

        public ICommand PickerAcceptCommand { get; }

        protected ICommand SelectDayCommand { get; }

        protected BaseCalendarDialogViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IDateTimeService dateTimeService,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IScheduler scheduler)
            : base(
                navigationService,
                dialogService,
                debuggerService,
                analyticsService)
        {
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            DateTimeService = dateTimeService;
            CalendarState = CalendarState.Grid;
            // Stepping by index relies on MonthsCollection staying in chronological order, which
            // AddPreviousYear and AddNextYear keep by prepending and appending whole years.
            NextMonthCommand = new Command(() => SelectedMonth = MonthsCollection?.ElementAtOrDefault(MonthsCollection.IndexOf(SelectedMonth) + 1));
            PreviousMonthCommand = new Command(() => SelectedMonth = MonthsCollection?.ElementAtOrDefault(MonthsCollection.IndexOf(SelectedMonth) - 1));
            // TrySetDefault runs only after the back navigation has been awaited.
            NavigateBackCommand = new Command(
                async _ =>
                {
                    await NavigationService.NavigateBackAsync(true);
                    TrySetDefault();
                });

            ChangeStateCommand = new Command(
                () =>
                {
                    switch (CalendarState)
                    {
                        case CalendarState.Grid:
                            // Seeds the picker from the month on screen, falling back to the first
                            // entry when there is no match, for example when the picker lists are
                            // still being filled by Prepare.
                            PickerSelectedMonth = PickerMonthsCollection?.FirstOrDefault(month => month.Month == SelectedMonth?.Month) ?? PickerMonthsCollection?.FirstOrDefault();
                            PickerSelectedYear = PickerYearsCollection?.FirstOrDefault(year => year.Year == SelectedMonth?.Year) ?? PickerYearsCollection?.FirstOrDefault();
                            CalendarState = CalendarState.Picker;
                            break;
                        case CalendarState.Picker:
                            CalendarState = CalendarState.Grid;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(CalendarState));
                        // None has no picker or grid to toggle, so the command does nothing in
                        // that state.
                        case CalendarState.None:
                            break;
                    }
                });
            PickerCancelCommand = new Command(() => CalendarState = CalendarState.Grid);
            PickerAcceptCommand = new Command(
                () =>
                {
                    // Nothing is rebuilt unless both picker values are set; the state still
                    // returns to Grid, which discards the choice just as PickerCancelCommand does.
                    if (PickerSelectedMonth != null && PickerSelectedYear != null)
                    {
                        ResetMonthsCollection(new DateTime(PickerSelectedYear.Year, PickerSelectedMonth.Month, 1));
                    }
                    CalendarState = CalendarState.Grid;
                });
            // The command can only execute for a non-null day whose IsEnabled is true, so
            // SelectDayAsync never receives disabled days.
            SelectDayCommand = new AwaitableCommand<DayViewModel>(SelectDayAsync, dayViewModel => dayViewModel?.IsEnabled ?? false);

            // Throttling collapses bursts of changes, such as the picker seeding both values, into
            // one title update 100 ms after the last change, on the injected scheduler.
            this.WhenAnyValue(
                    vm => vm.SelectedMonth,
                    vm => vm.CalendarState,
                    vm => vm.PickerSelectedMonth,
                    vm => vm.PickerSelectedYear)
                .Throttle(TimeSpan.FromMilliseconds(100), scheduler)
                .Subscribe(
                    _ =>
                    {
                        switch (CalendarState)
                        {
                            case CalendarState.Grid:
                                Title = SelectedMonth?.FullName;
                                break;
                            case CalendarState.Picker:
                                // The month and year models are formatted through their string
                                // conversions.
                                Title = $"{PickerSelectedMonth} {PickerSelectedYear}";
                                break;
                            case CalendarState.None:
                                Title = null;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException(nameof(CalendarState));
                        }
                        // Both flags are computed properties with no backing change notification,
                        // so they are refreshed here after every selection or state change.
                        OnPropertyChanged(nameof(IsPreviousEnabled));
                        OnPropertyChanged(nameof(IsNextEnabled));
                    })
                .DisposeWith(CompositionDisposable);
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // The parameter must be a BaseCalendarDialogVmLink, which supplies MinDate and MaxDate
            // for every range check in this class.
            if (!(parameter is BaseCalendarDialogVmLink link))
                throw new ArgumentException(nameof(parameter));

            MinDate = link.Min;
            MaxDate = link.Max;

            // The lists are built off the UI thread and assigned on the main thread; until then
            // both picker collections are null, and the picker commands fall back accordingly.
            _ = Task.Run(
                    () =>
                    {
                        var yearsCollection = new List<YearModel>();
                        for (var year = MinDate.Year; year <= MaxDate.Year; year++)
                        {
                            // Adds an int directly, relying on a conversion from int to YearModel
                            // (and to MonthModel below); the year list runs from MinDate.Year
                            // through MaxDate.Year inclusive.
                            yearsCollection.Add(year);
                        }
                        var monthsCollection = new List<MonthModel>();
                        for (var month = 1; month <= 12; month++)
                        {
                            monthsCollection.Add(month);
                        }

                        _xamarinEssentialsWrapper.BeginInvokeOnMainThread(
                            () =>
                            {
                                PickerYearsCollection = yearsCollection;
                                PickerMonthsCollection = monthsCollection;
                            });
                    });
        }

        protected void ResetMonthsCollection(DateTime currentDate)
        {
            var months = new List<MonthViewModel>();
            // The window is the year before and the year after currentDate, each clamped to
            // currentDate's own year when it falls outside the range. For example, currentDate
            // 2024-05-01 with MinDate in 2024 and MaxDate in 2030 gives 2024 through 2025, which
            // is 24 months.
            var year = currentDate.Year - 1;
            year = year >= MinDate.Year ? year : currentDate.Year;
            var lastYear = currentDate.Year + 1;
            lastYear = lastYear <= MaxDate.Year ? lastYear : currentDate.Year;

            // The && binds tighter than ||. Rebuilding is skipped when both edge years are already
            // loaded, or when currentDate's year is next to the selected month's year, because
            // paging there lets TryAddYear extend the window instead.
            if (MonthsCollection.Any(month => month.Year == lastYear) && MonthsCollection.Any(month => month.Year == year) ||
                currentDate.Year + 1 == _selectedMonth?.Year || currentDate.Year - 1 == _selectedMonth?.Year)
            {
                SetSelectedMonth(currentDate);
                return;
            }

            // The grid is marked uninitialized and the title is set right away, so the view shows
            // the target month while the background build runs.
            IsInitialized = false;
            Title = $"{currentDate.Month.GetMonthName().ToTitleCase()} {currentDate.Year}";
            _ = Task.Run(
                () =>
                {
                    var now = DateTimeService.Now.Date;
                    // Each year in the window gets all 12 months, and every day is built through
                    // the subclass's CreateNewDay with today's date.
                    while (year <= lastYear)
                    {
                        for (var monthNumber = 1; monthNumber <= 12; monthNumber++)
                        {
                            var days = new List<DayViewModel>();
                            var daysInMonth = DateTime.DaysInMonth(year, monthNumber);
                            for (var dayNumber = 1; dayNumber <= daysInMonth; dayNumber++)
                            {
                                var newDay = CreateNewDay(new DateTime(year, monthNumber, dayNumber), daysInMonth, now);
                                days.Add(newDay);
                            }
                            months.Add(new MonthViewModel(days, year, monthNumber));
                        }

                        year++;
                    }

                    _xamarinEssentialsWrapper.BeginInvokeOnMainThread(
                        () =>
                        {
                            // The collection is replaced, not edited, and the month is selected
                            // only after the new collection is in place, so SetSelectedMonth
                            // searches the new months.
                            MonthsCollection = months.ToObservableCollection();
                            SetSelectedMonth(currentDate);
                            IsInitialized = true;
                        });
                });
        }

        /// <summary>
        /// Finds the loaded month with the given month and year, and does nothing when that month
        /// is not loaded.
        /// </summary>
        protected void InvalidatedMonth(int month, int year) => InvalidateMonth(MonthsCollection?.FirstOrDefault(m => month == m.Month && year == m.Year));

        protected void InvalidateMonth(DayViewModel day) => InvalidatedMonth(day.Date.Month, day.Date.Year);

        /// <summary>
        /// Asks the month's view to redraw through InvalidateSurfaceCommand; a null month or
        /// command is ignored.
        /// </summary>
        protected void InvalidateMonth(MonthViewModel month) => month?.InvalidateSurfaceCommand?.Execute(null);

        protected bool EqualsMonth(DayViewModel day1, DayViewModel day2) => day1.Date.Month == day2.Date.Month && day1.Date.Year == day2.Date.Year;

        private void AddNextYear(int currentYear)
        {
            var nextYear = currentYear + 1;
            // The next year is not loaded when it is past MaxDate.Year or is already present.
            if (nextYear > MaxDate.Year || MonthsCollection.Any(month => month.Year == nextYear))
                return;

            _ = Task.Run(
                () =>
                {
                    var now = DateTimeService.Now.Date;
                    var newMonths = new List<MonthViewModel>();
                    for (var monthNumber = 1; monthNumber <= 12; monthNumber++)
                    {
                        var days = new List<DayViewModel>();
                        var daysInMonth = DateTime.DaysInMonth(nextYear, monthNumber);
                        for (var dayNumber = 1; dayNumber <= daysInMonth; dayNumber++)
                        {
                            var newDay = CreateNewDay(new DateTime(nextYear, monthNumber, dayNumber), daysInMonth, now);
                            days.Add(newDay);
                        }
                        newMonths.Add(new MonthViewModel(days, nextYear, monthNumber));
                    }

                    _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() => MonthsCollection.AddRange(newMonths));
                });
        }

        private void AddPreviousYear(int currentYear)
        {
            var previousYear = currentYear - 1;
            if (previousYear < MinDate.Year || MonthsCollection.Any(month => month.Year == previousYear))
                return;

            _ = Task.Run(
                () =>
                {
                    var now = DateTimeService.Now.Date;
                    var newMonths = new List<MonthViewModel>();
                    // Months are built from December down to January and each is inserted at index
                    // 0, so newMonths ends up in January-to-December order.
                    for (var monthNumber = 12; monthNumber >= 1; monthNumber--)
                    {
                        var days = new List<DayViewModel>();
                        var daysInMonth = DateTime.DaysInMonth(previousYear, monthNumber);
                        for (var dayNumber = 1; dayNumber <= daysInMonth; dayNumber++)
                        {
                            var newDay = CreateNewDay(new DateTime(previousYear, monthNumber, dayNumber), daysInMonth, now);
                            days.Add(newDay);
                        }
                        newMonths.Insert(0, new MonthViewModel(days, previousYear, monthNumber));
                    }

                    // The whole year is inserted at the front, so the collection stays
                    // chronological and the months already loaded move up by 12 indexes.
                    _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() => MonthsCollection.AddOrInsertRange(newMonths, 0));
                });
        }

        /// <summary> Проверять и подгружает год </summary>
        /// <param name="newYear">Новый выбранный год</param>
        /// <param name="currentYear">текущий год</param>
        /// <returns>True если добавлен новый год, иначе false</returns>
        private bool TryAddYear(int newYear, int? currentYear)
        {
            // A new year one below the old year means the user paged backward, for example from
            // January 2024 to December 2023, so the year before the new one (2022) is requested. A
            // new year one above the old year loads the year after it.
            if (newYear + 1 == currentYear)
            {
                AddPreviousYear(newYear);
                return true;
            }
            // True is returned whenever the years are adjacent, even if the Add method then loads
            // nothing because of its range or duplicate check; a null old year or a jump of more
            // than one year returns false.
            if (newYear - 1 == currentYear)
            {
                AddNextYear(newYear);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the exact month and year when they are loaded, otherwise the first month; on an
        /// empty collection the result is null, which the SelectedMonth setter ignores.
        /// </summary>
        private void SetSelectedMonth(DateTime currentDate) => SelectedMonth = MonthsCollection?.FirstOrDefault(month => month.Month == currentDate.Month && month.Year == currentDate.Year) ??
                                                                               MonthsCollection?.FirstOrDefault();

        /// <summary>
        /// Called by SelectDayCommand with an enabled day.
        /// </summary>
        protected abstract Task SelectDayAsync(DayViewModel dayViewModel);

        /// <summary>
        /// Runs on a background task for every day of each loaded month; lastDay is the number of
        /// days in that month, and today is the current date without its time.
        /// </summary>
        protected abstract DayViewModel CreateNewDay(DateTime date, int lastDay, DateTime today);
    }
}

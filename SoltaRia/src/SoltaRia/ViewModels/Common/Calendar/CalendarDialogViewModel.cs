/*
 * Turns the base calendar into a single-date picker whose result is the tapped day, or whose
 * starting month is a preselected day when that day lies within the range. Picking a day marks it,
 * redraws the affected months, closes the popup and sets the result.
 */
using System;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Common.Calendar
{
    public class CalendarDialogViewModel : BaseCalendarDialogViewModel<DateTime?>
    {
        private DayViewModel SelectedDay { get; set; }

        public CalendarDialogViewModel(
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
                analyticsService,
                dateTimeService,
                xamarinEssentialsWrapper,
                scheduler)
        { }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            if (!(parameter is CalendarDialogVmLink input))
                throw new ArgumentException(nameof(parameter));

            var now = DateTimeService.Now.Date;
            // A preselected day outside MinDate to MaxDate is ignored, so the calendar opens on
            // today's month instead.
            if (input.SelectedDay != null && input.SelectedDay >= MinDate && input.SelectedDay <= MaxDate)
            {
                SelectedDay = new DayViewModel(input.SelectedDay.Value, true, now, SelectDayCommand, true);
            }
            // Today is clamped into the range. For example, if today is 2031-03-10 and MaxDate is
            // 2030-12-31, the calendar opens on December 2030.
            now = now >= MinDate && now <= MaxDate ? now : now > MaxDate ? MaxDate : MinDate;
            ResetMonthsCollection(new DateTime(SelectedDay?.Date.Year ?? now.Year, SelectedDay?.Date.Month ?? now.Month, 1));
        }

        protected override async Task SelectDayAsync(DayViewModel dayViewModel)
        {
            // Clears the previous selection and redraws its month only when that month differs
            // from the new day's month, because the new day's month is redrawn below anyway.
            SelectedDay?.Then(
                _ =>
                {
                    SelectedDay.IsSelected = false;
                    if (EqualsMonth(SelectedDay, dayViewModel))
                        return;

                    InvalidateMonth(SelectedDay);
                });

            dayViewModel.IsSelected = true;
            SelectedDay = dayViewModel;
            InvalidateMonth(SelectedDay);

            // The short delay lets the redrawn selection show before the popup closes and the
            // result is set.
            await Task.Delay(100);
            await NavigationService.NavigateBackAsync(true);
            TrySetResult(SelectedDay.Date);
        }

        /// <summary>
        /// The preselected DayViewModel instance is reused for its own date, so it appears in the
        /// grid already selected; every other day is enabled only within MinDate to MaxDate.
        /// </summary>
        protected override DayViewModel CreateNewDay(DateTime date, int lastDay, DateTime today) => SelectedDay?.Date == date ? SelectedDay : new DayViewModel(date, date >= MinDate && date <= MaxDate, today, SelectDayCommand, false);
    }
}

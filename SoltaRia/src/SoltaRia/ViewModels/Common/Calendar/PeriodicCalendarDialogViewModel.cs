/*
 * Date-range picker dialog that returns the selected start and end dates as a tuple when accepted.
 * Prepare seeds Start and End from the link, within MinDate–MaxDate, and builds the months around
 * Start or the clamped today. SelectDayAsync works as a tap state machine: it selects a single
 * day, extends it to a range, or restarts the range, and redraws the months involved. CreateNewDay
 * hands back the existing Start and End instances so rebuilt months keep the selected objects.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common.Calendar
{
	public class PeriodicCalendarDialogViewModel : BaseCalendarDialogViewModel<Tuple<DateTime?, DateTime?>>
	{
		public PeriodicCalendarDialogViewModel(
			INavigationService navigationService,
			IDialogService dialogService,
			IDebuggerService debuggerService,
			IAnalyticsService analyticsService,
			IDateTimeService dateTimeService,
			IXamarinEssentialsWrapper xamarinEssentialsWrapper,
			IScheduler scheduler) : base(
				navigationService,
				dialogService,
				debuggerService,
				analyticsService,
				dateTimeService,
				xamarinEssentialsWrapper,
				scheduler)
		{
			AcceptCommand = new AwaitableCommand(
				async () =>
				{
					// Navigates back before setting the result, on the captured context.
					await NavigationService.NavigateBackAsync(true).ConfigureAwait(true);
					TrySetResult(new Tuple<DateTime?, DateTime?>(Start?.Date, End?.Date));
				},
				() => IsAcceptEnabled);

			// Raises a change for the computed IsAcceptEnabled whenever either end changes, since
			// that property has no notification of its own.
			this
				.WhenAnyValue(vm => vm.Start, vm => vm.End)
				.Subscribe(_ => OnPropertyChanged(nameof(IsAcceptEnabled)))
				.DisposeWith(CompositionDisposable);
		}

		[Reactive]
		public DayViewModel Start { get; private set; }

		[Reactive]
		public DayViewModel End { get; private set; }

		public bool IsAcceptEnabled => Start != null && End != null;

		public ICommand AcceptCommand { get; }

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);
			if (parameter is not PeriodicCalendarDialogVmLink parameterLink)
			{
				throw new ArgumentException(nameof(parameter));
			}

			var now = DateTimeService.Now;
			var today = now.Date;
			// Start is taken only if it lies within MinDate–MaxDate. Setting End to the same
			// object makes a single-day range.
			if (parameterLink.Start != null &&
				parameterLink.Start >= MinDate &&
				parameterLink.Start <= MaxDate)
			{
				Start = new DayViewModel(
					parameterLink.Start.Value,
					true,
					today,
					DateTime.DaysInMonth(parameterLink.Start.Value.Year, parameterLink.Start.Value.Month),
					() => Start,
					() => End,
					SelectDayCommand,
					true);
				End = Start;
			}

			// End is taken only if Start exists and End is strictly after Start and no later than
			// MaxDate; otherwise the range stays a single day.
			if (Start != null &&
				parameterLink.End != null &&
				Start.Date < parameterLink.End &&
				parameterLink.End <= MaxDate)
			{
				End = new DayViewModel(
					parameterLink.End.Value,
					true,
					today,
					DateTime.DaysInMonth(parameterLink.End.Value.Year, parameterLink.End.Value.Month),
					() => Start,
					() => End,
					SelectDayCommand,
					true);
			}

			// Clamps today into the allowed range: after MaxDate becomes MaxDate, and before
			// MinDate becomes MinDate.
			today = today >= MinDate && today <= MaxDate ? today : today > MaxDate ? MaxDate : MinDate;
			// The months open on the first day of Start's month, or of the clamped today's month
			// when there is no Start.
			ResetMonthsCollection(new DateTime(Start?.Date.Year ?? today.Year, Start?.Date.Month ?? today.Month, 1));
		}

		protected override Task SelectDayAsync(DayViewModel dayViewModel)
		{
			// With no start, any leftover End is deselected, and the tapped day becomes both ends.
			if (Start == null)
			{
				End?.Then(_ => End.IsSelected = false);
				dayViewModel.IsSelected = true;
				Start = dayViewModel;
				End = dayViewModel;
				InvalidateMonth(Start);

				return Task.CompletedTask;
			}

			// Start and End are not empty AND are not the same
			if (Start != End)
			{
				// Clears both old ends and redraws their months, skipping a month that is redrawn
				// anyway below because the tapped day is in it.
				End?.Then(_ =>
				{
					End.IsSelected = false;
					if (EqualsMonth(End, dayViewModel))
					{
						return;
					}

					InvalidateMonth(End);
				});

				Start.IsSelected = false;
				if (!EqualsMonth(Start, dayViewModel))
				{
					InvalidateMonth(Start);
				}

				dayViewModel.IsSelected = true;
				Start = dayViewModel;
				End = dayViewModel;
				InvalidateMonth(Start);

				return Task.CompletedTask;
			}

			// The initial and final value are the same
			if (dayViewModel.Date >= Start.Date)
			{
				// A tap on or after Start extends the range to that day, and every month from
				// Start to End is redrawn to show the days in between.
				dayViewModel.IsSelected = true;
				End = dayViewModel;
				if (Start != End)
				{
					InvalidateBetweenMonth();
				}

				return Task.CompletedTask;
			}

			// The selected day is before the initial one, so it becomes the start
			var start = Start;
			// A tap before Start turns the tapped day into Start and moves the old Start to End.
			dayViewModel.IsSelected = true;
			Start = dayViewModel;
			End = start;
			if (Start != End)
			{
				InvalidateBetweenMonth();
			}

			return Task.CompletedTask;

			void InvalidateBetweenMonth()
			{
				var months = MonthsCollection;
				// Returns when no months have been built yet.
				if (months == null)
				{
					return;
				}

				// Keeps the months from Start's month to End's month, inclusive. For Start in
				// November of year Y and End in February of Y+1, November and December of Y and
				// January and February of Y+1 pass both filters.
				months
					.Where(month =>
						month.Year < End.Date.Year ||
						(month.Month <= End.Date.Month && month.Year == End.Date.Year))
					.Where(month =>
						month.Year > Start.Date.Year ||
						(month.Month >= Start.Date.Month && month.Year == Start.Date.Year))
					.ForEach(InvalidateMonth);
			}
		}

		protected override DayViewModel CreateNewDay(DateTime date, int lastDay, DateTime today)
		{
			// Reusing the current Start and End objects keeps their selection state when months
			// are regenerated.
			if (Start == date)
			{
				return Start;
			}

			if (End == date)
			{
				return End;
			}

			// The second argument is true only for dates within MinDate–MaxDate. New days get
			// false as the last argument, where Prepare passes true.
			return new DayViewModel(
				date,
				date >= MinDate && date <= MaxDate,
				today,
				lastDay,
				() => Start,
				() => End,
				SelectDayCommand,
				false);
		}
	}
}

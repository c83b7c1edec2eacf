/*
 * Holds one calendar day cell for a view: its date, label, colours, corner rounding and whether
 * the range highlight on each side is shown. The public constructors chain down to the private
 * one, and disabled days return early, so they keep no range delegates, command or radii. The
 * range is read live through the start and end delegates on each property read. Equality and the
 * comparison operators use only the Date.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Common.Calendar
{
    public class DayViewModel : BaseViewModel, IEquatable<DayViewModel>, IEquatable<DateTime>
    {
        /// <summary>
        /// Return the current range ends; while null, both filling properties are false through the
        /// null-conditional.
        /// </summary>
        private readonly Func<DayViewModel> _start;
        private readonly Func<DayViewModel> _end;
        private readonly bool _isToday;

        public ICommand SelectDayCommand { get; }

        public DayViewModel(DateTime date, bool isEnabled, DateTime today, int lastDay, Func<DayViewModel> start, Func<DayViewModel> end, ICommand selectDayCommand, bool isSelected = false)
            : this(date, isEnabled, today, selectDayCommand, isSelected)
        {
            if (!IsEnabled)
            {
                return;
            }

            _start = start;
            _end = end;

            // Rounds the left edge when the cell opens a week row (Monday) or the month (day 1).
            LeftFillingRadius = true switch
            {
                var _ when Date.DayOfWeek == DayOfWeek.Monday || Date.Day == 1 => new CornerRadius(8, 0, 8, 0),
                _ => new CornerRadius()
            };

            // Rounds the right edge on Sunday or when the day number equals lastDay.
            RightFillingRadius = true switch
            {
                var _ when Date.DayOfWeek == DayOfWeek.Sunday || Date.Day == lastDay => new CornerRadius(0, 8, 0, 8),
                _ => new CornerRadius()
            };
        }

        public DayViewModel(DateTime date, bool isEnabled, DateTime today, ICommand selectDayCommand, bool isSelected = false)
            : this(date, isEnabled, date == today, isSelected)
        {
            // Today gets the first label, today plus one day the second, today minus one day the
            // third; any other date is formatted as day.month.year.
            ShortName = _isToday
                ? "СЕГОДНЯ"
                : today.AddDays(1) == Date
                    ? "ЗАВТРА"
                    : today.AddDays(-1) == Date
                        ? "ВЧЕРА"
                        : Date.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo);

            if (!IsEnabled)
            {
                return;
            }

            SelectDayCommand = selectDayCommand;
            BackgroundColor = _isToday ? AppColor.CherryRed : AppColor.BlackPearl;
        }

        private DayViewModel(DateTime date, bool isEnabled, bool isToday, bool isSelected = false)
        {
            _isToday = isToday;

            Date = date;
            IsEnabled = isEnabled;
            IsSelected = isSelected;
        }

        public DateTime Date { get; }

        public bool IsSelected { get; set; }

        public CornerRadius LeftFillingRadius { get; }

        /// <summary>
        /// Shown when the day is strictly after the start and no later than the end: for a range
        /// from the 3rd to the 5th, the 4th and 5th show it and the 3rd does not.
        /// </summary>
        public bool LeftFillingVisible => (_start?.Then(start => start.Invoke() < this) ?? false) && (_end?.Then(end => end.Invoke() >= this) ?? false);

        public CornerRadius RightFillingRadius { get; }

        /// <summary>
        /// Mirrors the left side: start inclusive, end exclusive, so for the 3rd to the 5th only
        /// the 3rd and 4th show it. If a delegate returns null, the lifted comparison is false.
        /// </summary>
        public bool RightFillingVisible => (_start?.Then(start => start.Invoke() <= this) ?? false) && (_end?.Then(end => end.Invoke() > this) ?? false);


        /// <summary>
        /// First match wins, so a selected day is white even when it is today.
        /// </summary>
        public Color DateColor => true switch
        {
            var _ when IsSelected => AppColor.White,
            var _ when _isToday => AppColor.CherryRed,
            var _ when IsEnabled => AppColor.BlackPearl,
            _ => AppColor.SearchBarDarkImagesColor
        };

        public bool IsEnabled { get; }

        public Color BackgroundColor { get; }

        public string ShortName { get; }

        #region Equals

        public bool Equals(DateTime other) => Date.Equals(other);

        /// <summary>
        /// Two instances are equal when their Dates are equal, whatever their other state.
        /// </summary>
        public bool Equals(DayViewModel other) => ReferenceEquals(null, other) is false && (ReferenceEquals(this, other) || Equals(other.Date));

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so a derived instance never equals a base one.
            return obj.GetType() == GetType() && Equals((DayViewModel)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(Date);
            hashCode.Add(LeftFillingRadius);
            hashCode.Add(RightFillingRadius);
            hashCode.Add(BackgroundColor);
            hashCode.Add(IsEnabled);
            hashCode.Add(ShortName);
            return hashCode.ToHashCode();
        }

        /// <summary>
        /// Lifted DateTime comparison: if either side is null, the result is false.
        /// </summary>
        public static bool operator <(DayViewModel day1, DayViewModel day2) => day1?.Date < day2?.Date;

        public static bool operator >(DayViewModel day1, DayViewModel day2) => day1?.Date > day2?.Date;

        public static bool operator <=(DayViewModel day1, DayViewModel day2) => day1?.Date <= day2?.Date;

        public static bool operator >=(DayViewModel day1, DayViewModel day2) => day1?.Date >= day2?.Date;

        /// <summary>
        /// The reference check makes two nulls equal; a null left operand with a non-null right is
        /// not.
        /// </summary>
        public static bool operator ==(DayViewModel day1, DayViewModel day2) => ReferenceEquals(day1, day2) || day1?.Equals(day2) == true;

        public static bool operator !=(DayViewModel day1, DayViewModel day2) => !(day1 == day2);

        public static bool operator <(DayViewModel day, DateTime date) => day is object && day.Date < date;

        public static bool operator >(DayViewModel day, DateTime date) => day is object && day.Date > date;

        public static bool operator <=(DayViewModel day, DateTime date) => day is object && day.Date <= date;

        public static bool operator >=(DayViewModel day, DateTime date) => day is object && day.Date >= date;

        /// <summary>
        /// A null day never equals a date, so != returns true for it.
        /// </summary>
        public static bool operator ==(DayViewModel day, DateTime date) => day?.Equals(date) == true;

        public static bool operator !=(DayViewModel day, DateTime date) => !(day == date);

        #endregion
    }
}

using System;

namespace TalvoNex.Extensions
{
    public static class DateTimeExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Month name as it follows a day number: "января", "февраля"…
        /// </summary>
        public static string MonthGenitiveName(this DateTime date)
        {
            return DefaultSettings.CurrentCultureInfo.DateTimeFormat.MonthGenitiveNames[date.Month - 1];
        }

        public static string MonthGenitiveName(this DateTimeOffset date)
        {
            return date.DateTime.MonthGenitiveName();
        }

        /// <summary>
        /// Month name for a month number 1-12: "январь"…
        /// </summary>
        public static string GetMonthName(this int month)
        {
            return DefaultSettings.CurrentCultureInfo.DateTimeFormat.GetMonthName(month);
        }

        public static bool IsToday(this DateTime date)
        {
            return date.Date == DateTime.Today;
        }

        /// <summary>
        /// Day of the week counted from Monday: Monday is 0, Sunday is 6.
        /// </summary>
        public static int DayOfWeekInt(this DateTimeOffset date)
        {
            return ((int)date.DayOfWeek + 6) % 7;
        }

        /// <summary>
        /// Zero-based row of the date in its month's calendar, weeks starting on Monday.
        /// </summary>
        public static int WeekNumber(this DateTimeOffset date)
        {
            return (date.FirstMonthDate().DayOfWeekInt() + date.Day - 1) / 7;
        }

        public static DateTimeOffset FirstMonthDate(this DateTimeOffset date)
        {
            return new DateTimeOffset(date.Year, date.Month, 1, 0, 0, 0, date.Offset);
        }

        public static DateTimeOffset LastMonthDate(this DateTimeOffset date)
        {
            return date.FirstMonthDate().AddMonths(1).AddDays(-1);
        }

        #endregion
    }
}

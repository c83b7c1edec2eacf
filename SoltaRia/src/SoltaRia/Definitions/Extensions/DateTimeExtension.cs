/*
 * Russian display strings for months, weekdays and nearby days, plus year-and-month comparison.
 * The int and DayOfWeek overloads throw ArgumentOutOfRangeException for values outside their
 * switch.
 */
using System;
using TalvoNex.Extensions;

namespace SoltaRia.Definitions.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// Compares the DateTime parts of the two offsets, meaning each value's own local clock
        /// time with no conversion to UTC. Two equal instants in different offsets can therefore
        /// land in different months.
        /// </summary>
        public static bool IsSameYearAndMonth(this DateTimeOffset date, DateTimeOffset value)
        {
            return IsSameYearAndMonth(date.DateTime, value.DateTime);
        }

        public static bool IsSameYearAndMonth(this DateTime date, DateTime value)
        {
            return date.Year == value.Year && date.Month == value.Month;
        }

        public static string GetMonthShortName(this DateTime date, bool veryShort = false)
        {
            return GetMonthShortName(date.Month, veryShort);
        }

        /// <summary>
        /// veryShort changes only months 3, 6 and 7. For example, month 6 gives "июня" by default
        /// and "июн" with veryShort. The other nine months return the same text either way. Any
        /// month outside 1 to 12 throws.
        /// </summary>
        public static string GetMonthShortName(int month, bool veryShort = false)
        {
            return month switch
            {
                1 => "янв",
                2 => "фев",
                3 => veryShort ? "мар" : "марта",
                4 => "апр",
                5 => "мая",
                6 => veryShort ? "июн" : "июня",
                7 => veryShort ? "июл" : "июля",
                8 => "авг",
                9 => "сен",
                10 => "окт",
                11 => "ноя",
                12 => "дек",
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        public static string GetDayOfWeek(this DateTime date)
        {
            return GetDayOfWeek(date.DayOfWeek);
        }

        public static string GetDayOfWeek(DayOfWeek dayOfWeek)
        {
            return dayOfWeek switch
            {
                DayOfWeek.Monday => "Понедельник",
                DayOfWeek.Tuesday => "Вторник",
                DayOfWeek.Wednesday => "Среда",
                DayOfWeek.Thursday => "Четверг",
                DayOfWeek.Friday => "Пятница",
                DayOfWeek.Saturday => "Суббота",
                DayOfWeek.Sunday => "Воскресенье",
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        public static string GetFullMonth(this DateTime date)
        {
            return GetFullMonth(date.Month);
        }

        public static string GetFullMonth(int month)
        {
            return month switch
            {
                1 => "Январь",
                2 => "Февраль",
                3 => "Март",
                4 => "Апрель",
                5 => "Май",
                6 => "Июнь",
                7 => "Июль",
                8 => "Август",
                9 => "Сентябрь",
                10 => "Октябрь",
                11 => "Ноябрь",
                12 => "Декабрь",
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Uses the default veryShort=false, so a ticket at 14:07 on 5 March shows as "5 марта в
        /// 14:07". The time is formatted as 24-hour HH:mm with DefaultSettings.CurrentCultureInfo.
        /// </summary>
        public static string DisplayTicketDate(this DateTime date)
        {
            return $"{date.Day} {date.GetMonthShortName()} в {date.ToString("HH:mm", DefaultSettings.CurrentCultureInfo)}";
        }

        /// <summary>
        /// Returns the local time zone's offset at the given moment. The result can differ on
        /// either side of a daylight-saving change.
        /// </summary>
        public static TimeSpan GetUtcOffset(DateTime utcNow)
        {
            return TimeZoneInfo.Local.GetUtcOffset(utcNow);
        }

        /// <summary>
        /// Only the date parts are compared, so the time of day does not matter. "вчера" is checked
        /// only when yesterday is true. For example, value = now minus one day with yesterday=false
        /// returns null. Dates outside the one-day window also return null.
        /// </summary>
        public static string GetDateDescription(this DateTime value, DateTime now, bool yesterday = false)
        {
            if (yesterday)
            {
                if (value.Date == now.Date.AddDays(-1))
                {
                    return "вчера";
                }
            }
            if (value.Date == now.Date)
            {
                return "сегодня";
            }
            if (value.Date == now.Date.AddDays(1))
            {
                return "завтра";
            }
            return null;
        }
    }
}

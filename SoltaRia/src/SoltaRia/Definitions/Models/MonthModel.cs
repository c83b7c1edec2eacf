using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNex.Extensions;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// A calendar month split into weeks from Monday to Sunday; the first and last weeks hold only the days of
    /// this month.
    /// </summary>
    public class MonthModel
    {
        public MonthModel(DateTime date, HashSet<DateTime> daysOff = null)
        {
            var first = new DateTime(date.Year, date.Month, 1);
            Date = first;

            var days = Enumerable.Range(0, DateTime.DaysInMonth(first.Year, first.Month))
                .Select(day => new DayModel(first.AddDays(day), daysOff))
                .ToList();

            Weeks = days
                .GroupBy(day => day.Date.WeekNumber())
                .Select(week => new WeekModel(week.First().Date, week.ToList()))
                .ToList();
        }

        /// <summary>
        /// The first day of the month.
        /// </summary>
        public DateTimeOffset Date { get; }

        public IList<WeekModel> Weeks { get; }
    }
}

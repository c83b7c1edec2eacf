using System;
using System.Collections.Generic;
using System.Linq;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// A calendar year with the months from startMonth (0-based) up to, not including, endMonth; (2024, 0, 12)
    /// is the whole year.
    /// </summary>
    public class YearModel
    {
        public YearModel(int year, int startMonth, int endMonth, HashSet<DateTime> daysOff = null)
        {
            Year = year;
            Months = Enumerable.Range(startMonth, Math.Max(0, endMonth - startMonth))
                .Select(month => new MonthModel(new DateTime(year, month + 1, 1), daysOff))
                .ToList();
        }

        public int Year { get; }

        public IList<MonthModel> Months { get; }
    }
}

using System;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// One week row of a calendar month; Date is its first day in that month.
    /// </summary>
    public class WeekModel
    {
        public WeekModel(DateTimeOffset date, IList<DayModel> days)
        {
            Date = date;
            Days = days;
        }

        public DateTimeOffset Date { get; }

        public IList<DayModel> Days { get; }
    }
}

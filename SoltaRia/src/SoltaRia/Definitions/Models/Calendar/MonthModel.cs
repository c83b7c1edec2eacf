/*
 * Wraps a month number with a title-cased name from GetMonthName, which ToString shows; the
 * implicit conversion lets a plain int stand wherever a MonthModel is expected.
 */
using System.Globalization;
using TalvoNex.Extensions;

namespace SoltaRia.Definitions.Models.Calendar
{
    public class MonthModel
    {
        public int Month { get; }
        public string ShortName { get; }

        public MonthModel(int month)
        {
            Month = month;
            this.ShortName = Month.GetMonthName().ToTitleCase();
        }

        public override string ToString() => ShortName;

        public static implicit operator MonthModel(int month) => new (month);
    }
}

/*
 * Wraps a year number for display through ToString, with an implicit conversion from int.
 */
namespace SoltaRia.Definitions.Models.Calendar
{
    public class YearModel
    {
        public int Year { get; }

        public YearModel(int year)
        {
            Year = year;
        }

        public override string ToString() => Year.ToString();

        public static implicit operator YearModel(int year) => new (year);
    }
}

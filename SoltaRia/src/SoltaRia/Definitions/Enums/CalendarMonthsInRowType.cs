/*
 * Each value is its month count, so (int)Two is 2; no member is zero.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum CalendarMonthsInRowType
    {
        Three = 3,

        Two = 2,

        One = 1
    }
}

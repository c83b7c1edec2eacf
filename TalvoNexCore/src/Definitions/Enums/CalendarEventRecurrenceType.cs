/*
 * Lists the four recurrence intervals: daily, weekly, monthly and yearly.
 */
namespace TalvoNex.Core.Definitions.Enums
{
    public enum CalendarEventRecurrenceType
    {
        Daily,
        Weekly,
        Monthly,
        Yearly
    }
}

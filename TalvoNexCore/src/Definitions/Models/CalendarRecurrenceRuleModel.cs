/*
 * Pairs a recurrence type with an interval; the constructor stores both as given and does no range
 * check on the interval.
 */
using TalvoNex.Core.Definitions.Enums;

namespace TalvoNex.Core.Definitions.Models
{
    public class CalendarRecurrenceRuleModel
    {
        public CalendarRecurrenceRuleModel(CalendarEventRecurrenceType recurrenceType, int interval)
        {
            RecurrenceType = recurrenceType;
            Interval = interval;
        }
        public CalendarEventRecurrenceType RecurrenceType { get; }

        public int Interval { get; }
    }
}

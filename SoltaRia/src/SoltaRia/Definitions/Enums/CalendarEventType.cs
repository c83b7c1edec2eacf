/*
 * Tells a calendar event from a reminder; Event is the zero default.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum CalendarEventType
    {
        Event,

        Reminder
    }
}

/*
 * Calendar contract for adding events or reminders, plus an event variant with a chooser. Each
 * call returns Task<bool>.
 */
using System.Threading.Tasks;
using TalvoNex.Core.Definitions.Models;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface ICalendarService
    {
        Task<bool> AddEvent(CalendarEventModel calendarEvent);
        Task<bool> AddReminder(CalendarEventModel calendarEvent);
        Task<bool> AddEventWithChooser(CalendarEventModel calendarEvent);
    }
}

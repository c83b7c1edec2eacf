/*
 * Platform calendar contract for adding a reminder or an event, each returning an awaitable bool.
 */
using System.Threading.Tasks;
using TalvoNex.Core.Definitions.Models;

namespace TalvoNex.Core.DependencyServices.Interfaces
{
    public interface IPlatformCalendarService
    {
        Task<bool> AddReminder(CalendarEventModel calendarEvent);
        Task<bool> AddEvent(CalendarEventModel calendarEvent);
    }
}

// Host stand-in for the phone's calendar: events and reminders are written as .ics files.
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>Writes each event to DATA_DIR/calendar/*.ics (a reminder gets an alarm at its start) and reports it as added.</summary>
    public class PlatformCalendarService : IPlatformCalendarService
    {
        public Task<bool> AddEvent(CalendarEventModel calendarEvent) => Task.FromResult(Write(calendarEvent, false));

        public Task<bool> AddReminder(CalendarEventModel calendarEvent) => Task.FromResult(Write(calendarEvent, true));

        private static bool Write(CalendarEventModel calendarEvent, bool alarm)
        {
            var directory = Directory.CreateDirectory(Path.Combine(HostSettings.DataDirectory, "calendar")).FullName;
            var id = Guid.NewGuid().ToString("N");
            var ics = new StringBuilder("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//SoltaRia host//EN\r\nBEGIN:VEVENT\r\n")
                .Append($"UID:{id}\r\nDTSTAMP:{Stamp(DateTimeOffset.UtcNow)}\r\n");
            if (calendarEvent.AllDay)
                ics.Append($"DTSTART;VALUE=DATE:{calendarEvent.StartDateTime:yyyyMMdd}\r\nDTEND;VALUE=DATE:{calendarEvent.EndDateTime:yyyyMMdd}\r\n");
            else
                ics.Append($"DTSTART:{Stamp(calendarEvent.StartDateTime)}\r\nDTEND:{Stamp(calendarEvent.EndDateTime)}\r\n");
            ics.Append($"SUMMARY:{Escape(calendarEvent.Title)}\r\n");
            if (!string.IsNullOrEmpty(calendarEvent.Description))
                ics.Append($"DESCRIPTION:{Escape(calendarEvent.Description)}\r\n");
            if (calendarEvent.CalendarRecurrenceRule != null)
                ics.Append($"RRULE:FREQ={calendarEvent.CalendarRecurrenceRule.RecurrenceType.ToString().ToUpperInvariant()};INTERVAL={calendarEvent.CalendarRecurrenceRule.Interval}\r\n");
            if (alarm)
                ics.Append($"BEGIN:VALARM\r\nACTION:DISPLAY\r\nDESCRIPTION:{Escape(calendarEvent.Title)}\r\nTRIGGER:PT0S\r\nEND:VALARM\r\n");
            ics.Append("END:VEVENT\r\nEND:VCALENDAR\r\n");

            var path = Path.Combine(directory, $"{calendarEvent.StartDateTime:yyyyMMdd-HHmm}-{id.Substring(0, 8)}.ics");
            File.WriteAllText(path, ics.ToString());
            Console.WriteLine($"[host] calendar: \"{calendarEvent.Title}\" written to {path}");
            return true;
        }

        private static string Stamp(DateTimeOffset time) => time.UtcDateTime.ToString("yyyyMMdd'T'HHmmss'Z'");

        private static string Escape(string text) => text.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r", "").Replace("\n", "\\n");
    }
}

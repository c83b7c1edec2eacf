/*
 * Opens the phone's calendar editor prefilled with an event through an insert intent, and the user
 * saves it there. Both public methods complete at once with whether an app was started, not
 * whether the event was saved.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Provider;
using Plugin.CurrentActivity;
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Definitions.Models;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Hands the event to the phone's calendar app, which shows it filled in for the user to save.
    /// A reminder is the same event with an alarm at its start.
    /// </summary>
    public class PlatformCalendarService : IPlatformCalendarService
    {
        public Task<bool> AddEvent(CalendarEventModel calendarEvent) => Task.FromResult(Insert(calendarEvent, false));

        /// <summary>
        /// Identical to AddEvent except that the HasAlarm extra is true.
        /// </summary>
        public Task<bool> AddReminder(CalendarEventModel calendarEvent) => Task.FromResult(Insert(calendarEvent, true));

        private static bool Insert(CalendarEventModel calendarEvent, bool alarm)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null)
                return false;

            // The insert action on the events URI asks the calendar app for its new-event screen.
            var intent = new Intent(Intent.ActionInsert, CalendarContract.Events.ContentUri);
            intent.PutExtra(CalendarContract.EventsColumns.Title, calendarEvent.Title);
            // A null description is sent as empty text.
            intent.PutExtra(CalendarContract.EventsColumns.Description, calendarEvent.Description ?? string.Empty);
            // Times are passed as Unix milliseconds.
            intent.PutExtra(CalendarContract.ExtraEventBeginTime, calendarEvent.StartDateTime.ToUnixTimeMilliseconds());
            intent.PutExtra(CalendarContract.ExtraEventEndTime, calendarEvent.EndDateTime.ToUnixTimeMilliseconds());
            intent.PutExtra(CalendarContract.ExtraEventAllDay, calendarEvent.AllDay);
            intent.PutExtra(CalendarContract.EventsColumns.HasAlarm, alarm);
            if (calendarEvent.CalendarRecurrenceRule != null)
            {
                var rule = calendarEvent.CalendarRecurrenceRule;
                // The rule text is built from the enum name, upper-cased: a type named Weekly with
                // Interval 2 gives FREQ=WEEKLY;INTERVAL=2.
                intent.PutExtra(CalendarContract.EventsColumns.Rrule,
                    $"FREQ={rule.RecurrenceType.ToString().ToUpperInvariant()};INTERVAL={rule.Interval}");
            }

            try
            {
                activity.StartActivity(intent);
                return true;
            }
            catch (ActivityNotFoundException)
            {
                // No app handles the intent, so nothing was opened.
                return false;
            }
        }
    }
}

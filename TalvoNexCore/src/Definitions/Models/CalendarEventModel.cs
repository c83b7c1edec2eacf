/*
 * Describes one calendar event: its title and time range are fixed at construction, while the
 * description, recurrence rule and all-day flag can be set later.
 */
using System;

namespace TalvoNex.Core.Definitions.Models
{
    public class CalendarEventModel
    {
        public CalendarEventModel(string title, DateTimeOffset startDateTime, DateTimeOffset endDateTime)
        {

            // An empty title also throws ArgumentNullException; start and end are not checked
            // against each other.
            if (string.IsNullOrEmpty(title))
            {
                throw new ArgumentNullException(nameof(title));
            }

            Title = title;
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }
        public string Title { get; }
        public DateTimeOffset StartDateTime { get; }
        public DateTimeOffset EndDateTime { get; }

        public string Description { get; set; }

        public CalendarRecurrenceRuleModel CalendarRecurrenceRule { get; set; }
        public bool AllDay { get; set; }
    }
}

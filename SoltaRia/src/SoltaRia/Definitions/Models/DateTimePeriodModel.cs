/*
 * Expands a from–to range into the calendar days it touches and into time slots every minInterval
 * minutes. A start later than the end is rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoltaRia.Definitions.Models
{
    public class DateTimePeriodModel
    {
        public DateTimePeriodModel(DateTime fromDateTime, DateTime toDateTime, int minInterval = 60)
        {
            if (fromDateTime > toDateTime)
            {
                throw new ArgumentOutOfRangeException(nameof(fromDateTime) + " must be lte " + nameof(toDateTime));
            }

            var fromDate = fromDateTime;
            var toDate = toDateTime;

            FromDateTime = fromDateTime;
            ToDateTime = toDateTime;

            // The do-while adds the start day even when both ends fall on the same date. It also
            // includes the end date's day.
            do
            {
                Days.Add(fromDate.Date);
                fromDate = fromDate.AddDays(1);
            } while (fromDate.Date <= toDate.Date);

            fromDate = fromDateTime;

            // Slots step from fromDateTime, and each one drops its seconds. For example, 9:00 to
            // 11:30 at 60 minutes gives 9:00, 10:00 and 11:00.
            do
            {
                Times.Add(new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, fromDate.Hour, fromDate.Minute, 0));
                fromDate = fromDate.AddMinutes(minInterval);
            } while (fromDate <= toDate);
        }

        public DateTime FromDateTime { get; }

        public List<DateTime> Days { get; } = new List<DateTime>();

        public DateTime ToDateTime { get; }

        public List<DateTime> Times { get; } = new List<DateTime>();

        /// <summary>
        /// Both loops run at least once, so Times always has a first and a last slot.
        /// </summary>
        public string TimesInterval => Times.FirstOrDefault().ToString("HH:mm")
                                       + " - " + Times.LastOrDefault().ToString("HH:mm");
    }
}

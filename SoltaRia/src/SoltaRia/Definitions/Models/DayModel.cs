/*
 * Describes one calendar cell: its date, whether it is a weekend or today, and optional display
 * colours. The weekend status is fixed when the cell is built, from a day-off set and the day of
 * the week.
 */
using System;
using System.Collections.Generic;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.Definitions.Models
{
    
    public class DayModel
    {
        private readonly HashSet<DateTime> _daysOff;
        
        public DayModel(DateTimeOffset date, HashSet<DateTime> daysOff = null)
        {
            _daysOff = daysOff;
            Date = date;
            // A day counts as a weekend when the optional day-off set contains its date, or when
            // DayOfWeekInt returns 5 or 6.
            IsWeekend = _daysOff?.Contains(Date.Date) == true || Date.DayOfWeekInt() == 5 || Date.DayOfWeekInt() == 6;
        }

        public DateTimeOffset Date { get; }

        public bool IsWeekend { get; }

        /// <summary>
        /// True only while the obsolete Vacation property is set.
        /// </summary>
        public bool IsHoliday => Vacation != null;

        public bool IsToday => Date.Date.IsToday();

        public Color? TextColor { get; set; }

        public Color? BackgroundColor { get; set; }

        public Color? BorderColor { get; set; }

        [Obsolete("Fill TextColor and BackgroundColor properties")]
        public DayVacationModel Vacation { get; set; }
    }
}

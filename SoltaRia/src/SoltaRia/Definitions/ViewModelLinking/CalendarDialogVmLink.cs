/*
 * Calendar dialog settings with an optional selected day, truncated to its date. Non-nullable
 * bounds select the base constructor that requires both bounds; nullable ones let either bound
 * fall back to its default.
 */
using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CalendarDialogVmLink : BaseCalendarDialogVmLink
    {
        public CalendarDialogVmLink(DateTime? selectedDate, DateTime min, DateTime max)
            : base(min, max)
        {
            SelectedDay = selectedDate?.Date;
        }

        public CalendarDialogVmLink(DateTime? selectedDate, DateTime? min, DateTime? max)
            : base(min, max)
        {
            SelectedDay = selectedDate?.Date;
        }

        public DateTime? SelectedDay { get; }
    }
}

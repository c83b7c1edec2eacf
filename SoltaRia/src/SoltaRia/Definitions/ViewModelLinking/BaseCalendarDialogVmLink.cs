/*
 * Base for calendar dialog settings holding a selectable range, Min and Max, truncated to dates
 * and defaulting to fifty years either side of today.
 */
using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class BaseCalendarDialogVmLink : BasePopupAlertVmLink
    {
        protected BaseCalendarDialogVmLink(DateTime? min, DateTime? max)
        {
            Max = DateTime.Now.Date.AddYears(50);
            Min = DateTime.Now.Date.AddYears(-50);

            // Compared only when both bounds are given, and before truncation.
            if (min > max)
            {
                throw new ArgumentException("max must be more or equals min");
            }

            Max = max?.Date ?? Max;
            Min = min?.Date ?? Min;
        }

        protected BaseCalendarDialogVmLink(DateTime min, DateTime max)
        {
            Max = DateTime.Now.Date.AddYears(50);
            Min = DateTime.Now.Date.AddYears(-50);

            // Time of day counts: min at 18:00 and max at 09:00 on the same day throws.
            if (min > max)
            {
                throw new ArgumentException("max must be more or equals min");
            }

            Max = max.Date;
            Min = min.Date;
        }

        public DateTime Max { get; }

        public DateTime Min { get; }
    }
}

using System;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the period calendar with an optional preset period between min and max.
    /// </summary>
    public class PeriodicCalendarDialogVmLink : BaseCalendarDialogVmLink
    {
        public PeriodicCalendarDialogVmLink(DateTime? start, DateTime? end, DateTime? min, DateTime? max)
            : base(min, max)
        {
            Start = start?.Date;
            End = end?.Date;
        }

        public DateTime? Start { get; }

        public DateTime? End { get; }
    }
}

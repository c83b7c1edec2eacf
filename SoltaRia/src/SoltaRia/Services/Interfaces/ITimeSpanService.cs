/*
 * Builds TimeSpan values from hours, minutes or seconds, and supplies a zero span.
 */
using System;

namespace SoltaRia.Services.Interfaces
{
    public interface ITimeSpanService
    {
        TimeSpan FromHours(int hours);

        TimeSpan FromMinutes(int minutes);

        TimeSpan FromSeconds(int seconds);

        TimeSpan Zero { get; }
    }
}

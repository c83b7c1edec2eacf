/*
 * Supplies local time, UTC time and the UTC offset, so callers read the clock through an
 * interface.
 */
using System;

namespace SoltaRia.Services.Interfaces
{
    public interface IDateTimeService
    {
        DateTime Now { get; }
        DateTime UtcNow { get; }
        TimeSpan UtcOffset { get; }
    }
}

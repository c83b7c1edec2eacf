/*
 * Exposes the static TimeSpan factory methods and TimeSpan.Zero as instance members behind
 * ITimeSpanService, passing each whole-number argument straight through.
 */
using SoltaRia.Services.Interfaces;
using System;

namespace SoltaRia.Services
{
    public class TimeSpanService : ITimeSpanService
    {
        public TimeSpan FromHours(int hours) => TimeSpan.FromHours(hours);

        public TimeSpan FromMinutes(int minutes) => TimeSpan.FromMinutes(minutes);

        public TimeSpan FromSeconds(int seconds) => TimeSpan.FromSeconds(seconds);

        public TimeSpan FromMilliseconds(int milliseconds) => TimeSpan.FromMilliseconds(milliseconds);

        public TimeSpan Zero => TimeSpan.Zero;
    }
}

/*
 * Each property reads the system clock on every access. UtcOffset is derived from the current UTC
 * time through an extension helper.
 */
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using System;

namespace SoltaRia.Services
{
    public class DateTimeService : IDateTimeService
    {
        public DateTime Now => DateTime.Now;

        public DateTime UtcNow => DateTime.UtcNow;

        public TimeSpan UtcOffset => DateTimeExtension.GetUtcOffset(UtcNow);
    }
}

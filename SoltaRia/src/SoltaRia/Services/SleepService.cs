using System;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// Keeps the moment the app went to sleep. A sleep longer than the reset period asks for the security code
    /// again on wake-up.
    /// </summary>
    public class SleepService : ISleepService
    {
        private static readonly TimeSpan ResetPeriod = TimeSpan.FromMinutes(5);

        private readonly IDateTimeService _dateTimeService;
        private DateTime? _sleepStartedAt;

        public SleepService(IDateTimeService dateTimeService)
        {
            _dateTimeService = dateTimeService;
        }

        #region -- ISleepService implementation --

        public void StartSleepTime()
        {
            _sleepStartedAt = _dateTimeService.UtcNow;
        }

        public void ResetSleepTime()
        {
            _sleepStartedAt = null;
        }

        /// <summary>
        /// False while the app has not slept since the last reset.
        /// </summary>
        public bool IsWokeUpAfterResetPeriod()
        {
            return _sleepStartedAt.HasValue && _dateTimeService.UtcNow - _sleepStartedAt.Value > ResetPeriod;
        }

        #endregion
    }
}

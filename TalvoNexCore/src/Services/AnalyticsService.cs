/*
 * Forwards screen-tracking calls to the platform analytics service, converting the screen class
 * type to its ToString name.
 */
using TalvoNex.Core.DependencyServices.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using System;

namespace TalvoNex.Core.Services
{
    public class AnalyticsService : IAnalyticsService
    {
        #region [ Private Fields ]

        private readonly IPlatformAnalyticsService _platformAnalyticsService;

        #endregion
        public AnalyticsService(IPlatformAnalyticsService platformAnalyticsService)
        {
            _platformAnalyticsService = platformAnalyticsService;
        }

        public bool SetCurrentScreen(string screenName, Type screenClassOverride)
        {
            // A null screenClassOverride throws NullReferenceException here, before the platform
            // is called.
            return _platformAnalyticsService.SetCurrentScreen(screenName, screenClassOverride.ToString());
        }
    }
}

// Host stand-in for the phone's analytics.
using System;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>The current screen is printed.</summary>
    public class PlatformAnalyticsService : IPlatformAnalyticsService
    {
        public bool SetCurrentScreen(string screenName, string screenClassOverride)
        {
            Console.WriteLine($"[analytics] screen {screenName} ({screenClassOverride})");
            return true;
        }
    }
}

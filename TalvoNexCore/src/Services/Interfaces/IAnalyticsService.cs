/*
 * Analytics contract that records the current screen, taking the screen class as a Type.
 */
using System;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface IAnalyticsService
    {
        bool SetCurrentScreen(string screenName, Type screenClassOverride);
    }
}

using Firebase.Analytics;
using Plugin.CurrentActivity;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Tells Firebase Analytics which screen the user is on. False when no activity is shown.
    /// </summary>
    public class PlatformAnalyticsService : IPlatformAnalyticsService
    {
        public bool SetCurrentScreen(string screenName, string screenClassOverride)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null)
                return false;

            FirebaseAnalytics.GetInstance(activity).SetCurrentScreen(activity, screenName, screenClassOverride);
            return true;
        }
    }
}

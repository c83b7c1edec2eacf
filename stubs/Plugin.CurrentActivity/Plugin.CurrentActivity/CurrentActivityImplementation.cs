// Stand-in for Plugin.CurrentActivity's Plugin.CurrentActivity.CurrentActivityImplementation (not served here).
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public class CurrentActivityImplementation : Plugin.CurrentActivity.ICurrentActivity
    {
        public Activity Activity { get; set; }

        public Context AppContext => Application.Context;

        /// <summary>
        /// Only stores the given activity; the library also follows later activities.
        /// </summary>
        public void Init(Activity activity, Bundle bundle) => Activity = activity;
    }
}

// Stand-in for Plugin.CurrentActivity's Plugin.CurrentActivity.ICurrentActivity (not served here).
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    /// <summary>
    /// Unlike the plugin's interface, this one has no Init overload that takes the Application.
    /// </summary>
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }

        Context AppContext { get; }

        void Init(Activity activity, Bundle bundle);
    }
}

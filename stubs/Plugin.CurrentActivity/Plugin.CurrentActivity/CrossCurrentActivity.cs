// Stand-in for Plugin.CurrentActivity's Plugin.CurrentActivity.CrossCurrentActivity (not served here).
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public static class CrossCurrentActivity
    {
        public static Plugin.CurrentActivity.ICurrentActivity Current => Implementation.Value;

        static readonly Lazy<Plugin.CurrentActivity.ICurrentActivity> Implementation = new Lazy<Plugin.CurrentActivity.ICurrentActivity>(() => new Plugin.CurrentActivity.CurrentActivityImplementation());
    }
}

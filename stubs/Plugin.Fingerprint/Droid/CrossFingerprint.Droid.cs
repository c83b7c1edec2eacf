// Stand-in for the Android part of the Plugin.Fingerprint package (not served here): the activity the prompt would show on.
using System;
using Android.App;

namespace Plugin.Fingerprint
{
    public static partial class CrossFingerprint
    {
        internal static Func<Activity> CurrentActivityResolver { get; private set; }

        public static void SetCurrentActivityResolver(Func<Activity> resolver)
        {
            CurrentActivityResolver = resolver;
        }
    }
}

// Compile-only stand-in for Xamarin.Firebase.Analytics's com.google.firebase.analytics.FirebaseAnalytics: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Analytics
{
    [Register("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        internal FirebaseAnalytics(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Firebase.Analytics.FirebaseAnalytics GetInstance(Android.Content.Context context)
        {
            // Throws, unlike the library, which returns the analytics instance; SetCurrentScreen
            // throws too.
            throw JavaVm.Missing();
        }

        public void SetCurrentScreen(Android.App.Activity activity, string screenName, string screenClassOverride)
        {
            throw JavaVm.Missing();
        }
    }
}

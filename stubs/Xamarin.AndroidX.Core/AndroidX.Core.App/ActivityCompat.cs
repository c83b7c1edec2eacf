// Compile-only stand-in for Xamarin.AndroidX.Core's androidx.core.app.ActivityCompat: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.App
{
    [Register("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
    public class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        protected ActivityCompat(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission)
        {
            // Always throws here, where AndroidX returns a bool.
            throw JavaVm.Missing();
        }
    }
}

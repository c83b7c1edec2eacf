// Compile-only stand-in for Xamarin.AndroidX.Core's androidx.core.content.ContextCompat: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public class ContextCompat : Java.Lang.Object
    {
        protected ContextCompat(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Android.Content.PM.Permission CheckSelfPermission(Android.Content.Context context, string permission)
        {
            // Throws here, as does StartForegroundService; AndroidX returns Granted or Denied for
            // the permission.
            throw JavaVm.Missing();
        }

        public static void StartForegroundService(Android.Content.Context context, Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }
    }
}

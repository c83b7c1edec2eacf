// Compile-only stand-in for Mono.Android's android.app.PendingIntent: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed class PendingIntent : Java.Lang.Object
    {
        internal PendingIntent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android returns a PendingIntent that starts the activity.
        /// </summary>
        public static Android.App.PendingIntent GetActivity(Android.Content.Context context, int requestCode, Android.Content.Intent intent, [GeneratedEnum] Android.App.PendingIntentFlags flags)
        {
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Xamarin.AndroidX.Legacy.Support.Core.Utils's androidx.legacy.content.WakefulBroadcastReceiver: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Legacy.Content
{
    [Register("androidx/legacy/content/WakefulBroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class WakefulBroadcastReceiver : Android.Content.BroadcastReceiver
    {
        protected WakefulBroadcastReceiver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public WakefulBroadcastReceiver()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Throws here, like StartWakefulService, which in AndroidX starts the service under a
            // wake lock.
            throw JavaVm.Missing();
        }

        public static Android.Content.ComponentName StartWakefulService(Android.Content.Context context, Android.Content.Intent intent)
        {
            throw JavaVm.Missing();
        }
    }
}

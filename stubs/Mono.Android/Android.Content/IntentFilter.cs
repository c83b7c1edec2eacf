// Compile-only stand-in for Mono.Android's android.content.IntentFilter: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public class IntentFilter : Java.Lang.Object
    {
        protected IntentFilter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public IntentFilter()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Always throws, unlike Mono.Android, which creates a Java IntentFilter.
            throw JavaVm.Missing();
        }
    }
}

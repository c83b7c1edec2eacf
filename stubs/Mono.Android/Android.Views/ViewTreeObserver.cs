// Compile-only stand-in for Mono.Android's android.view.ViewTreeObserver: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        internal ViewTreeObserver(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public event EventHandler GlobalLayout
        {
            // Subscribing throws here; Mono.Android registers a Java global-layout listener.
            add => throw JavaVm.Missing();
            remove => throw JavaVm.Missing();
        }
    }
}

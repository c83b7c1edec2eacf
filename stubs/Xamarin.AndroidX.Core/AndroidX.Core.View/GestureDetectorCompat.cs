// Compile-only stand-in for Xamarin.AndroidX.Core's androidx.core.view.GestureDetectorCompat: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.View
{
    [Register("androidx/core/view/GestureDetectorCompat", DoNotGenerateAcw = true)]
    public sealed class GestureDetectorCompat : Java.Lang.Object
    {
        internal GestureDetectorCompat(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public GestureDetectorCompat(Android.Content.Context context, Android.Views.GestureDetector.IOnGestureListener listener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Throws here, as do IsLongpressEnabled and OnTouchEvent; AndroidX passes the touches
            // it is fed to the listener.
            throw JavaVm.Missing();
        }

        public bool IsLongpressEnabled
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public bool OnTouchEvent(Android.Views.MotionEvent e)
        {
            throw JavaVm.Missing();
        }
    }
}

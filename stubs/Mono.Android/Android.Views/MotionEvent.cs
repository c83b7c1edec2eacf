// Compile-only stand-in for Mono.Android's android.view.MotionEvent: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
        internal MotionEvent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every member throws in this stub, while Android reads them from the Java event.
        /// </summary>
        public Android.Views.MotionEventActions Action => throw JavaVm.Missing();

        public Android.Views.MotionEventActions ActionMasked => throw JavaVm.Missing();

        public float RawX => throw JavaVm.Missing();

        public float GetX()
        {
            throw JavaVm.Missing();
        }

        public float GetY()
        {
            throw JavaVm.Missing();
        }
    }
}

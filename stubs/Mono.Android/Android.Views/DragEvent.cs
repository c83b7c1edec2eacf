// Compile-only stand-in for Mono.Android's android.view.DragEvent: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/DragEvent", DoNotGenerateAcw = true)]
    public class DragEvent : Java.Lang.Object
    {
        protected DragEvent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, as GetY does, while Android returns the drag action.
        /// </summary>
        public Android.Views.DragAction Action => throw JavaVm.Missing();

        public float GetY()
        {
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's android.app.Dialog: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object
    {
        protected Dialog(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Adding a handler throws here; Mono.Android registers a listener.
        /// </summary>
        public event EventHandler CancelEvent
        {
            add => throw JavaVm.Missing();
            remove => throw JavaVm.Missing();
        }

        public virtual void Show()
        {
            throw JavaVm.Missing();
        }
    }
}

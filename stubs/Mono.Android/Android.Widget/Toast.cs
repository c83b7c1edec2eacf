// Compile-only stand-in for Mono.Android's android.widget.Toast: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        protected Toast(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android builds a Java toast with the text and duration.
        /// </summary>
        public static Android.Widget.Toast MakeText(Android.Content.Context context, string text, [GeneratedEnum] Android.Widget.ToastLength duration)
        {
            throw JavaVm.Missing();
        }

        public virtual void Show()
        {
            throw JavaVm.Missing();
        }
    }
}

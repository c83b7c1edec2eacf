// Compile-only stand-in for Mono.Android's android.widget.Button: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : Android.Widget.TextView
    {
        protected Button(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

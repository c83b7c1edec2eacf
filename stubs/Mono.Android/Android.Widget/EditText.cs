// Compile-only stand-in for Mono.Android's android.widget.EditText: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : Android.Widget.TextView
    {
        protected EditText(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

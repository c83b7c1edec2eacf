// Compile-only stand-in for Mono.Android's android.widget.RadioButton: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/RadioButton", DoNotGenerateAcw = true)]
    public class RadioButton : Android.Widget.CompoundButton
    {
        protected RadioButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

// Compile-only stand-in for Mono.Android's android.widget.RadioGroup: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/RadioGroup", DoNotGenerateAcw = true)]
    public class RadioGroup : Android.Widget.LinearLayout
    {
        protected RadioGroup(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

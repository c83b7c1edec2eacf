// Compile-only stand-in for Mono.Android's android.widget.TextView: no Java VM here.
using System;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

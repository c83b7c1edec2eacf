// Compile-only stand-in for Mono.Android's android.widget.ScrollView: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public class ScrollView : Android.Widget.FrameLayout
    {
        protected ScrollView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

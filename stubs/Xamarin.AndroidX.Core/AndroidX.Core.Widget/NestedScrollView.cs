// Compile-only stand-in for Xamarin.AndroidX.Core's androidx.core.widget.NestedScrollView: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.Widget
{
    [Register("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
    public class NestedScrollView : Android.Widget.FrameLayout
    {
        protected NestedScrollView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public NestedScrollView(Android.Content.Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Throws here; AndroidX builds a frame layout that scrolls vertically.
            throw JavaVm.Missing();
        }
    }
}

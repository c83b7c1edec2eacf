// Compile-only stand-in for Mono.Android's android.widget.LinearLayout: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : Android.Views.ViewGroup
    {
        protected LinearLayout(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual int DividerPadding
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        /// <summary>
        /// Both accessors throw here; Mono.Android reads and sets the Java divider mode.
        /// </summary>
        public virtual Android.Widget.ShowDividers ShowDividers
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }
    }
}

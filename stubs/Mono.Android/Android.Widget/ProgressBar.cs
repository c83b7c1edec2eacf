// Compile-only stand-in for Mono.Android's android.widget.ProgressBar: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : Android.Views.View
    {
        protected ProgressBar(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Both accessors throw here, unlike Mono.Android's Java-backed progress.
        /// </summary>
        public virtual int Progress
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }
    }
}

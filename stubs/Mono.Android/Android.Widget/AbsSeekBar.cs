// Compile-only stand-in for Mono.Android's android.widget.AbsSeekBar: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
    public abstract class AbsSeekBar : Android.Widget.ProgressBar
    {
        protected AbsSeekBar(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Android.Graphics.PorterDuff.Mode ThumbTintMode
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        /// <summary>
        /// Throws here; Mono.Android passes the drawable to Java setThumb.
        /// </summary>
        public virtual void SetThumb(Android.Graphics.Drawables.Drawable thumb)
        {
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's android.view.ViewGroup: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : Android.Views.View
    {
        protected ViewGroup(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here for any index, while Mono.Android calls Java getChildAt, which gives null
        /// when the index is out of range.
        /// </summary>
        public virtual Android.Views.View GetChildAt(int index)
        {
            throw JavaVm.Missing();
        }

        public virtual bool OnInterceptTouchEvent(Android.Views.MotionEvent ev)
        {
            throw JavaVm.Missing();
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : Java.Lang.Object
        {
            protected LayoutParams(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}

// Compile-only stand-in for the android-tooltips binding's com.tomergoldst.tooltips.ToolTip: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tomergoldst.Tooltips
{
    [Register("com/tomergoldst/tooltips/ToolTip", DoNotGenerateAcw = true)]
    public class ToolTip : Java.Lang.Object
    {
        protected ToolTip(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("com/tomergoldst/tooltips/ToolTip$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// This constructor throws what JavaVm.Missing returns instead of creating the Java
            /// builder as the binding does; Build and each setter below throw the same way rather
            /// than calling Java.
            /// </summary>
            public Builder(Android.Content.Context context, Android.Views.View anchorView, Android.Views.ViewGroup rootView, string message, int position)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                throw JavaVm.Missing();
            }

            public virtual Com.Tomergoldst.Tooltips.ToolTip Build()
            {
                throw JavaVm.Missing();
            }

            public virtual Com.Tomergoldst.Tooltips.ToolTip.Builder SetAlign(int align)
            {
                throw JavaVm.Missing();
            }

            public virtual Com.Tomergoldst.Tooltips.ToolTip.Builder SetBackgroundColor(int backgroundColor)
            {
                throw JavaVm.Missing();
            }

            public virtual Com.Tomergoldst.Tooltips.ToolTip.Builder SetTextColor(int textColor)
            {
                throw JavaVm.Missing();
            }

            public virtual Com.Tomergoldst.Tooltips.ToolTip.Builder SetTextSize(int sizeInSp)
            {
                throw JavaVm.Missing();
            }
        }
    }
}

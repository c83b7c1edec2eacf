// Compile-only stand-in for Mono.Android's android.view.WindowManager.LayoutParams: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public class WindowManagerLayoutParams : Android.Views.ViewGroup.LayoutParams
    {
        protected WindowManagerLayoutParams(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Ignores all three arguments and throws; Mono.Android builds Java LayoutParams from them.
        /// </summary>
        public WindowManagerLayoutParams([GeneratedEnum] Android.Views.WindowManagerTypes _type, [GeneratedEnum] Android.Views.WindowManagerFlags _flags, [GeneratedEnum] Android.Graphics.Format _format)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }
    }
}

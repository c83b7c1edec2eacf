// Compile-only stand-in for Mono.Android's android.view.Window: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public abstract class Window : Java.Lang.Object
    {
        protected Window(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here, unlike Mono.Android, which passes the flags to Java addFlags.
        /// </summary>
        public virtual void AddFlags([GeneratedEnum] Android.Views.WindowManagerFlags flags)
        {
            throw JavaVm.Missing();
        }

        public abstract Android.Views.View DecorView { get; }

        public virtual void SetSoftInputMode([GeneratedEnum] Android.Views.SoftInput mode)
        {
            throw JavaVm.Missing();
        }

        public abstract void SetStatusBarColor(Android.Graphics.Color color);

        public bool RequestFeature([GeneratedEnum] Android.Views.WindowFeatures featureId)
        {
            throw JavaVm.Missing();
        }
    }
}

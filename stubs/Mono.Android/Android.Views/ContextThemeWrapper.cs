// Compile-only stand-in for Mono.Android's android.view.ContextThemeWrapper: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public class ContextThemeWrapper : Android.Content.ContextWrapper
    {
        protected ContextThemeWrapper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Android applies the theme resource.
        /// </summary>
        public override void SetTheme(int resid)
        {
            throw JavaVm.Missing();
        }
    }
}

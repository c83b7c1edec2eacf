// Compile-only stand-in for Mono.Android's android.view.Display: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        internal Display(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Android writes the display size into outSize.
        /// </summary>
        public void GetRealSize(Android.Graphics.Point outSize)
        {
            throw JavaVm.Missing();
        }
    }
}

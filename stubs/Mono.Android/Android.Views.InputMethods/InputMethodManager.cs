// Compile-only stand-in for Mono.Android's android.view.inputmethod.InputMethodManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views.InputMethods
{
    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This throws in the stub, while Android asks for the keyboard to be hidden and returns a
        /// result.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, [GeneratedEnum] Android.Views.InputMethods.HideSoftInputFlags flags)
        {
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's android.os.Vibrator: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/Vibrator", DoNotGenerateAcw = true)]
    public abstract class Vibrator : Java.Lang.Object
    {
        protected Vibrator(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android vibrates the device with the effect.
        /// </summary>
        public virtual void Vibrate(Android.OS.VibrationEffect vibe)
        {
            throw JavaVm.Missing();
        }
    }
}

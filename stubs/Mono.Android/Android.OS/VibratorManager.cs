// Compile-only stand-in for Mono.Android's android.os.VibratorManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/VibratorManager", DoNotGenerateAcw = true)]
    public abstract class VibratorManager : Java.Lang.Object
    {
        protected VibratorManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract Android.OS.Vibrator DefaultVibrator { get; }
    }
}

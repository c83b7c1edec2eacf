// Compile-only stand-in for Mono.Android's android.os.VibrationEffect: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/VibrationEffect", DoNotGenerateAcw = true)]
    public abstract class VibrationEffect : Java.Lang.Object
    {
        protected VibrationEffect(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const int EffectHeavyClick = 5;

        /// <summary>
        /// Throws, unlike Mono.Android, which builds the predefined effect for this id.
        /// </summary>
        public static Android.OS.VibrationEffect CreatePredefined(int effectId)
        {
            throw JavaVm.Missing();
        }
    }
}

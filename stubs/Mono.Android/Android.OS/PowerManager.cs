// Compile-only stand-in for Mono.Android's android.os.PowerManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/PowerManager", DoNotGenerateAcw = true)]
    public sealed class PowerManager : Java.Lang.Object
    {
        internal PowerManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android asks the system about the package.
        /// </summary>
        public bool IsIgnoringBatteryOptimizations(string packageName)
        {
            throw JavaVm.Missing();
        }
    }
}

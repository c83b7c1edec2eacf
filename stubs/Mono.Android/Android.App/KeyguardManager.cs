// Compile-only stand-in for Mono.Android's android.app.KeyguardManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/KeyguardManager", DoNotGenerateAcw = true)]
    public class KeyguardManager : Java.Lang.Object
    {
        protected KeyguardManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here instead of reporting the lock state.
        /// </summary>
        public virtual bool IsDeviceLocked => throw JavaVm.Missing();
    }
}

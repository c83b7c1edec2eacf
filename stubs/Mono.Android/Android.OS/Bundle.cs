// Compile-only stand-in for Mono.Android's android.os.Bundle: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        internal Bundle(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android returns a shared empty Bundle.
        /// </summary>
        public static Android.OS.Bundle Empty => throw JavaVm.Missing();

        public bool ContainsKey(string key)
        {
            throw JavaVm.Missing();
        }
    }
}

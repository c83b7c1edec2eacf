// Compile-only stand-in for Mono.Android's android.os.ParcelFileDescriptor: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        protected ParcelFileDescriptor(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which opens the file in the given mode.
        /// </summary>
        public static Android.OS.ParcelFileDescriptor Open(Java.IO.File file, [GeneratedEnum] Android.OS.ParcelFileMode mode)
        {
            throw JavaVm.Missing();
        }
    }
}

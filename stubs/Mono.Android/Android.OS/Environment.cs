// Compile-only stand-in for Mono.Android's android.os.Environment: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public class Environment : Java.Lang.Object
    {
        protected Environment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android returns the standard downloads directory name.
        /// </summary>
        public static string DirectoryDownloads => throw JavaVm.Missing();

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            throw JavaVm.Missing();
        }
    }
}

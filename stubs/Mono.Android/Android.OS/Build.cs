// Compile-only stand-in for Mono.Android's android.os.Build: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/Build", DoNotGenerateAcw = true)]
    public class Build : Java.Lang.Object
    {
        protected Build(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
        public class VERSION : Java.Lang.Object
        {
            protected VERSION(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Throws, unlike Mono.Android, which returns the running device's SDK level.
            /// </summary>
            public static Android.OS.BuildVersionCodes SdkInt => throw JavaVm.Missing();
        }
    }
}

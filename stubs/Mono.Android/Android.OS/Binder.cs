// Compile-only stand-in for Mono.Android's android.os.Binder: no Java VM here.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object
    {
        protected Binder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

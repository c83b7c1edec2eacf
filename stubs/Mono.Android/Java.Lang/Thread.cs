// Compile-only stand-in for Mono.Android's java.lang.Thread: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public class Thread : Java.Lang.Object
    {
        protected Thread(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

// Compile-only stand-in for Mono.Android's java.util.Hashtable: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Hashtable", DoNotGenerateAcw = true)]
    public class Hashtable : Java.Lang.Object
    {
        protected Hashtable(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

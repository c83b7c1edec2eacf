// Compile-only stand-in for Mono.Android's java.lang.Boolean: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Java.Lang.Object
    {
        internal Boolean(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws; Mono.Android returns the Java object's boolean value.
        /// </summary>
        public bool BooleanValue()
        {
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's java.lang.Class: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Java.Lang.Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws; Mono.Android gives the type's Java class.
        /// </summary>
        public static Java.Lang.Class FromType(Type type)
        {
            throw JavaVm.Missing();
        }
    }
}

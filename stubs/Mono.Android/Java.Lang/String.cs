// Compile-only stand-in for Mono.Android's java.lang.String: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Java.Lang.Object, Java.Lang.ICharSequence
    {
        protected String(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws; Mono.Android makes a Java string from original.
        /// </summary>
        public String(string original)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }
    }
}

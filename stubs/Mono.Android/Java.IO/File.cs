// Compile-only stand-in for Mono.Android's java.io.File: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        protected File(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws; Mono.Android makes a Java File for this path.
        /// </summary>
        public File(string pathname)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual string AbsolutePath => throw JavaVm.Missing();
    }
}

// Compile-only stand-in for Mono.Android's JavaArray<T>: no Java VM here.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    /// <summary>A Java array seen as an IList&lt;T&gt;.</summary>
    public sealed class JavaArray<T> : Java.Lang.Object
    {
        public JavaArray(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            throw JavaVm.Missing();
        }
    }
}

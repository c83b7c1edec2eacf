// Compile-only stand-in for Mono.Android's JavaList<T>: no Java VM here.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    /// <summary>A java.util.List seen as an IList&lt;T&gt;.</summary>
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : JavaList
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Mono.Android wraps a non-zero handle as a JavaList&lt;T&gt;, while this stub throws.
        /// </summary>
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            throw JavaVm.Missing();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's JavaCollection<T>: no Java VM here.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    /// <summary>A java.util.Collection seen as an ICollection&lt;T&gt;.</summary>
    [Register("java/util/Collection", DoNotGenerateAcw = true)]
    public class JavaCollection<T> : Java.Lang.Object
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            throw JavaVm.Missing();
        }
    }
}

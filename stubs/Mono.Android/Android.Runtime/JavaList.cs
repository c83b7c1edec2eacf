// Compile-only stand-in for Mono.Android's JavaList: no Java VM here.
using System;
using System.Collections;

namespace Android.Runtime
{
    /// <summary>A java.util.List seen as an IList.</summary>
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList : Java.Lang.Object
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            // Throws in this stub; Mono.Android returns a list wrapping the Java object.
            throw JavaVm.Missing();
        }

        public static IntPtr ToLocalJniHandle(IList items)
        {
            if (items == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }
    }
}

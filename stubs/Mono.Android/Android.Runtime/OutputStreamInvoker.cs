// Compile-only stand-in for Mono.Android's OutputStreamInvoker: no Java VM here.
using System;
using System.IO;

namespace Android.Runtime
{
    /// <summary>A java.io.OutputStream seen as a Stream.</summary>
    public class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            throw JavaVm.Missing();
        }
    }
}

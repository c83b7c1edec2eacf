// Compile-only stand-in for Mono.Android's OutputStreamAdapter: no Java VM here.
using System;
using System.IO;

namespace Android.Runtime
{
    /// <summary>A Stream handed to Java as a java.io.OutputStream.</summary>
    public class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            if (value == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }
    }
}

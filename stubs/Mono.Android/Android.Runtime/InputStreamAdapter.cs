// Compile-only stand-in for Mono.Android's InputStreamAdapter: no Java VM here.
using System;
using System.IO;

namespace Android.Runtime
{
    /// <summary>A Stream handed to Java as a java.io.InputStream.</summary>
    public class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            if (value == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }
    }
}

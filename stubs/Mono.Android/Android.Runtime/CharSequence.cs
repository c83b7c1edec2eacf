// Compile-only stand-in for Mono.Android's CharSequence helpers: no Java VM here.
using System;
using Java.Lang;

namespace Android.Runtime
{
    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(string value)
        {
            if (value == null)
                return IntPtr.Zero;
            // Throws here; Mono.Android returns a Java string reference.
            throw JavaVm.Missing();
        }

        public static IntPtr ToLocalJniHandle(ICharSequence value)
        {
            if (value == null)
                return IntPtr.Zero;
            throw JavaVm.Missing();
        }
    }
}

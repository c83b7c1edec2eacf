// Compile-only stand-in for Mono.Android's JValue: no Java VM here.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    /// <summary>One argument of a JNIEnv call, laid out as a jvalue.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) : this() { z = value; }

        public JValue(int value) : this() { i = value; }

        public JValue(long value) : this() { j = value; }

        public JValue(double value) : this() { d = value; }

        public JValue(IntPtr value) : this() { l = value; }

        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
    }
}

// Compile-only stand-in for Java.Interop's JniArgumentValue: no Java VM here.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    /// <summary>One argument of a JNI call, laid out as a jvalue.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }

        public JniArgumentValue(sbyte value) : this() { b = value; }

        public JniArgumentValue(int value) : this() { i = value; }

        public JniArgumentValue(long value) : this() { j = value; }

        public JniArgumentValue(double value) : this() { d = value; }

        public JniArgumentValue(IntPtr value) : this() { l = value; }

    }
}

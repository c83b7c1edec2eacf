// Compile-only stand-in for Java.Interop's JniObjectReference: no Java VM here.
using System;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid = 0,
    }
}

// Compile-only stand-in for Mono.Android's IJavaObject: no Java VM here.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

// Compile-only stand-in for Java.Interop's IJavaPeerable: no Java VM here.
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }
}

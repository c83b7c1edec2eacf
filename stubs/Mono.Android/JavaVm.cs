// Compile-only stand-in for Mono.Android: no Java VM here.
using System;

namespace Android.Runtime
{
    /// <summary>The one answer of every member that would cross into Java.</summary>
    internal static class JavaVm
    {
        internal static NotSupportedException Missing()
        {
            return new NotSupportedException("There is no Java VM here: this is a compile-only stand-in of the Android runtime.");
        }
    }
}

// Compile-only stand-in for Mono.Android's Android.Webkit.CacheModes: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit
{
    public enum CacheModes
    {
        Default = -1,
    }
}

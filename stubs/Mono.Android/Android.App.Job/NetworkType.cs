// Compile-only stand-in for Mono.Android's Android.App.Job.NetworkType: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App.Job
{
    public enum NetworkType
    {
        Any = 1,
    }
}

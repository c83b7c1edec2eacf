// Compile-only stand-in for Mono.Android's Android.Runtime.AndroidEnvironment: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
    public static class AndroidEnvironment
    {
        public static event EventHandler<Android.Runtime.RaiseThrowableEventArgs> UnhandledExceptionRaiser
        {
            add => throw JavaVm.Missing();
            remove => throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's Android.Runtime.RaiseThrowableEventArgs: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e) { Exception = e; }

        public Exception Exception { get; }
    }
}

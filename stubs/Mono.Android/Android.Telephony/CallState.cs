// Compile-only stand-in for Mono.Android's Android.Telephony.CallState: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telephony
{
    public enum CallState
    {
        Idle = 0,
        Offhook = 2,
        Ringing = 1,
    }
}

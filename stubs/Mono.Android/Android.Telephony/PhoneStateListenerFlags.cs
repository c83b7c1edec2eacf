// Compile-only stand-in for Mono.Android's Android.Telephony.PhoneStateListenerFlags: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Telephony
{
    [Flags]
    public enum PhoneStateListenerFlags
    {
        CallState = 32,
    }
}

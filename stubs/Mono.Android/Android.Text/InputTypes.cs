// Compile-only stand-in for Mono.Android's Android.Text.InputTypes: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        TextFlagCapSentences = 16384,
    }
}

// Compile-only stand-in for Mono.Android's Android.Runtime.GeneratedEnumAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}

// Compile-only stand-in for Mono.Android's Android.App.ApplicationAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public ApplicationAttribute()
        {
        }

        public bool Debuggable { get; set; }
    }
}

// Compile-only stand-in for Mono.Android's Java.Interop.ExportAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute(string name) { }
    }
}

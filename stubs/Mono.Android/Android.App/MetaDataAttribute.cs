// Compile-only stand-in for Mono.Android's Android.App.MetaDataAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { }

        public string Value { get; set; }
    }
}

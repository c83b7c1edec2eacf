// Compile-only stand-in for Mono.Android's Android.App.ServiceAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public ServiceAttribute()
        {
        }

        public bool Enabled { get; set; }

        public bool Exported { get; set; }

        public string Name { get; set; }

        public string Permission { get; set; }
    }
}

// Compile-only stand-in for Mono.Android's Android.App.ActivityAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public ActivityAttribute()
        {
        }

        public bool AllowEmbedded { get; set; }

        public bool Enabled { get; set; }

        public bool Exported { get; set; }

        public bool ResizeableActivity { get; set; }

        public string Theme { get; set; }
    }
}

// Compile-only stand-in for Mono.Android's Android.Content.BroadcastReceiverAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public BroadcastReceiverAttribute()
        {
        }

        public bool Enabled { get; set; }

        public bool Exported { get; set; }

        public string Permission { get; set; }
    }
}

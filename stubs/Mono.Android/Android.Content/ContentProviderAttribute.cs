// Compile-only stand-in for Mono.Android's Android.Content.ContentProviderAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentProviderAttribute : Attribute
    {
        /// <summary>
        /// Authorities passed here are dropped, unlike Mono.Android's attribute.
        /// </summary>
        public ContentProviderAttribute(string[] authorities) { }

        public bool Enabled { get; set; }

        public bool Exported { get; set; }

        public int InitOrder { get; set; }

        public string Name { get; set; }

        public string ReadPermission { get; set; }
    }
}

// Compile-only stand-in for Mono.Android's Android.App.IntentFilterAttribute: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        /// <summary>
        /// The actions argument is dropped; Mono.Android keeps it in Actions.
        /// </summary>
        public IntentFilterAttribute(string[] actions) { }

        public bool AutoVerify { get; set; }

        public string[] Categories { get; set; }

        public string DataHost { get; set; }

        public string[] DataMimeTypes { get; set; }

        public string DataScheme { get; set; }

        public string Label { get; set; }
    }
}

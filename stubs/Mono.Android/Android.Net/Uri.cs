// Compile-only stand-in for Mono.Android's android.net.Uri: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        protected Uri(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which parses the string; WithAppendedPath throws too.
        /// </summary>
        public static Android.Net.Uri Parse(string uriString)
        {
            throw JavaVm.Missing();
        }

        public static Android.Net.Uri WithAppendedPath(Android.Net.Uri baseUri, string pathSegment)
        {
            throw JavaVm.Missing();
        }

        public abstract System.Collections.Generic.IList<string> PathSegments { get; }

        public abstract string SchemeSpecificPart { get; }
    }
}

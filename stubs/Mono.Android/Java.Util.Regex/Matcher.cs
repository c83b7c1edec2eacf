// Compile-only stand-in for Mono.Android's java.util.regex.Matcher: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Util.Regex
{
    [Register("java/util/regex/Matcher", DoNotGenerateAcw = true)]
    public sealed class Matcher : Java.Lang.Object
    {
        protected Matcher(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

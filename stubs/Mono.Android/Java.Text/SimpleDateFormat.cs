// Compile-only stand-in for Mono.Android's java.text.SimpleDateFormat: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
    public class SimpleDateFormat : Java.Lang.Object
    {
        protected SimpleDateFormat(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

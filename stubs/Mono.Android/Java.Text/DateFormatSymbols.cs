// Compile-only stand-in for Mono.Android's java.text.DateFormatSymbols: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Text
{
    [Register("java/text/DateFormatSymbols", DoNotGenerateAcw = true)]
    public class DateFormatSymbols : Java.Lang.Object
    {
        protected DateFormatSymbols(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

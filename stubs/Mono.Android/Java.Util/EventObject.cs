// Compile-only stand-in for Mono.Android's java.util.EventObject: no Java VM here.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/EventObject", DoNotGenerateAcw = true)]
    public class EventObject : Java.Lang.Object
    {
        protected EventObject(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

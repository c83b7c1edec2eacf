// Compile-only stand-in for Mono.Android's org.xml.sax.helpers.DefaultHandler: no Java VM here.
using System;
using Android.Runtime;

namespace Org.Xml.Sax.Helpers
{
    [Register("org/xml/sax/helpers/DefaultHandler", DoNotGenerateAcw = true)]
    public class DefaultHandler : Java.Lang.Object
    {
        protected DefaultHandler(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

// Compile-only stand-in for Mono.Android's android.content.res.Resources: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        protected Resources(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Android.Util.DisplayMetrics DisplayMetrics => throw JavaVm.Missing();

        /// <summary>
        /// Throws here; Mono.Android returns a reader over the XML resource.
        /// </summary>
        public virtual System.Xml.XmlReader GetXml(int id)
        {
            throw JavaVm.Missing();
        }
    }
}

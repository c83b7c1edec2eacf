// Compile-only stand-in for Mono.Android's android.content.ClipData: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/ClipData", DoNotGenerateAcw = true)]
    public class ClipData : Java.Lang.Object
    {
        protected ClipData(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here instead of building a one-item plain-text clip.
        /// </summary>
        public static Android.Content.ClipData NewPlainText(string label, string text)
        {
            throw JavaVm.Missing();
        }
    }
}

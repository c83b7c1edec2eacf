// Compile-only stand-in for Mono.Android's android.text.TextUtils: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text
{
    [Register("android/text/TextUtils", DoNotGenerateAcw = true)]
    public class TextUtils : Java.Lang.Object
    {
        protected TextUtils(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/text/TextUtils$TruncateAt", DoNotGenerateAcw = true)]
        public sealed class TruncateAt : Java.Lang.Enum
        {
            internal TruncateAt(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// This throws in the stub, while Mono.Android returns the Java END constant.
            /// </summary>
            public static Android.Text.TextUtils.TruncateAt End => throw JavaVm.Missing();
        }
    }
}

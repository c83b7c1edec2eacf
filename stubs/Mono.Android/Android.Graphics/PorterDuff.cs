// Compile-only stand-in for Mono.Android's android.graphics.PorterDuff: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
    public class PorterDuff : Java.Lang.Object
    {
        protected PorterDuff(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
        public sealed class Mode : Java.Lang.Enum
        {
            internal Mode(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Throws, unlike Mono.Android, which returns the SRC_IN mode.
            /// </summary>
            public static Android.Graphics.PorterDuff.Mode SrcIn => throw JavaVm.Missing();
        }
    }
}

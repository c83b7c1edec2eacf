// Compile-only stand-in for Mono.Android's android.graphics.Point: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public class Point : Java.Lang.Object
    {
        protected Point(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which creates a Java Point; Y throws too.
        /// </summary>
        public Point()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public int Y
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }
    }
}

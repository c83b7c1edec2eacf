// Compile-only stand-in for Mono.Android's android.graphics.Rect: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed class Rect : Java.Lang.Object
    {
        internal Rect(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which creates an empty Java Rect; Bottom and Width throw
        /// too.
        /// </summary>
        public Rect()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public int Bottom
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public int Width()
        {
            throw JavaVm.Missing();
        }
    }
}

// Compile-only stand-in for Mono.Android's android.util.DisplayMetrics: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        protected DisplayMetrics(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every accessor throws in this stub, while Mono.Android reads and writes the Java
        /// object's fields.
        /// </summary>
        public float Density
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public int HeightPixels
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public float ScaledDensity
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public int WidthPixels
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }
    }
}

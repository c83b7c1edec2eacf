// Compile-only stand-in for Mono.Android's android.graphics.Bitmap: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which writes the bitmap compressed in the given format into
        /// the stream; CompressAsync, CreateScaledBitmap and Jpeg throw as well.
        /// </summary>
        public bool Compress(Android.Graphics.Bitmap.CompressFormat format, int quality, System.IO.Stream stream)
        {
            throw JavaVm.Missing();
        }

        public System.Threading.Tasks.Task<bool> CompressAsync(Android.Graphics.Bitmap.CompressFormat format, int quality, System.IO.Stream stream)
        {
            throw JavaVm.Missing();
        }

        public static Android.Graphics.Bitmap CreateScaledBitmap(Android.Graphics.Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            throw JavaVm.Missing();
        }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed class CompressFormat : Java.Lang.Enum
        {
            internal CompressFormat(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public static Android.Graphics.Bitmap.CompressFormat Jpeg => throw JavaVm.Missing();
        }
    }
}

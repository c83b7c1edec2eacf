// Compile-only stand-in for Mono.Android's android.graphics.BitmapFactory: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public class BitmapFactory : Java.Lang.Object
    {
        protected BitmapFactory(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which decodes the bytes into a Bitmap; DecodeStreamAsync
        /// throws too.
        /// </summary>
        public static Android.Graphics.Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            throw JavaVm.Missing();
        }

        public static System.Threading.Tasks.Task<Android.Graphics.Bitmap> DecodeStreamAsync(System.IO.Stream @is)
        {
            throw JavaVm.Missing();
        }
    }
}

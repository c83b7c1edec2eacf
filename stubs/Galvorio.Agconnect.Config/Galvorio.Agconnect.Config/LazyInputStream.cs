// Compile-only stand-in for the AGConnect core binding (config)'s com.galvorio.agconnect.config.LazyInputStream: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Config
{
    [Register("com/galvorio/agconnect/config/LazyInputStream", DoNotGenerateAcw = true)]
    public abstract class LazyInputStream : Java.Lang.Object
    {
        protected LazyInputStream(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public LazyInputStream(Android.Content.Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Always throws here, so no subclass can be constructed without a Java VM.
            throw JavaVm.Missing();
        }

        public abstract System.IO.Stream Get(Android.Content.Context context);
    }
}

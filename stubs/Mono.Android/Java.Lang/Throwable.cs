// Compile-only stand-in for Mono.Android's Java.Lang.Throwable: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        IntPtr _handle;

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => _handle;

        public virtual JniPeerMembers JniPeerMembers => throw JavaVm.Missing();

        protected virtual IntPtr ThresholdClass => throw JavaVm.Missing();

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _handle = value;
        }

        public static Throwable FromException(System.Exception e)
        {
            throw JavaVm.Missing();
        }

        public void Dispose()
        {
            // Only clears the handle; Mono.Android also releases the Java reference.
            _handle = IntPtr.Zero;
        }
    }
}

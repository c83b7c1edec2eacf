// Compile-only stand-in for Mono.Android's Java.Lang.Object: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IDisposable, IJavaObject, IJavaPeerable
    {
        IntPtr _handle;

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => _handle;

        public virtual JniPeerMembers JniPeerMembers => throw JavaVm.Missing();

        protected virtual IntPtr ThresholdClass => throw JavaVm.Missing();

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            // Ignores transfer, unlike Mono.Android, which acts on the reference ownership.
            _handle = value;
        }

        /// <summary>The managed peer of a Java reference: none for a null reference; any other needs the VM.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            // Throws for any nonzero handle; Mono.Android finds or makes the managed peer.
            throw JavaVm.Missing();
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public static implicit operator Object(string value)
        {
            if (value == null)
                return null;
            throw JavaVm.Missing();
        }

        public static implicit operator Object(int value)
        {
            throw JavaVm.Missing();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only clears the handle; Mono.Android also releases the Java reference.
            _handle = IntPtr.Zero;
        }
    }
}

/*
 * Binds a Java IOException subclass built from an integer and a message string, so managed code
 * can create it and throw or catch it as a Java exception. The public constructor creates the Java
 * object only when no handle is attached yet. It ties that object to this wrapper and then
 * releases the temporary message string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Pelvaria.Mcc.Api.Tools;

namespace Com.Pelvaria.Mcc.Api.Tools
{
    [Register ("com/pelvaria/mcc/api/tools/HttpResponseException", DoNotGenerateAcw = true)]
    public class HttpResponseException : Java.IO.IOException
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/tools/HttpResponseException", typeof (HttpResponseException));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an exception object that Java already created.
        /// </summary>
        protected HttpResponseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe HttpResponseException (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(ILjava/lang/String;)V";

            // Skips creation when a Java object is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The message string is needed only for the constructor call and is deleted in
            // finally, even if creation throws.
            IntPtr message = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (p0);
                args [1] = new JniArgumentValue (message);
                var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                // Ties the new Java object to this wrapper before FinishCreateInstance, which is
                // given this.
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef (message);
            }
        }
    }
}

/*
 * Binds a Java Thread subclass that is built from an HttpURLConnection and an integer, and exposes
 * its cancel method. The constructor creates the Java object and attaches it to this wrapper.
 * Cancel calls the Java method, and a registered native callback routes Java-side calls to cancel
 * back to the managed Cancel, so a managed override can take part.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Pelvaria.Mcc.Api.Tools;

namespace Com.Pelvaria.Mcc.Api.Tools
{
    [Register ("com/pelvaria/mcc/api/tools/HttpInterruptThread", DoNotGenerateAcw = true)]
    public class HttpInterruptThread : Java.Lang.Thread
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/tools/HttpInterruptThread", typeof (HttpInterruptThread));

        /// <summary>
        /// Cached delegate for the cancel callback, created on first use by GetCancelHandler and
        /// reused after that.
        /// </summary>
        static Delegate cb_cancel;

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

        protected HttpInterruptThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/net/HttpURLConnection;I)V", "")]
        public unsafe HttpInterruptThread (Java.Net.HttpURLConnection p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/net/HttpURLConnection;I)V";

            // A non-zero handle means a Java object is already attached, for example when Java
            // created it and the runtime built this wrapper, so no second object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (p1);
                // Passing GetType lets a managed subclass get an instance of its own Java type;
                // FinishCreateInstance then runs the Java constructor with the same arguments.
                var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                // FinishCreateInstance is given this, so the handle has to be set first.
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // ── Methods ───────────────────────────────────────────────────────────
        static Delegate GetCancelHandler ()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Cancel));
            return cb_cancel;
        }

        /// <summary>
        /// Runs when Java calls cancel: it finds the managed wrapper for the borrowed reference
        /// without taking ownership and dispatches to the virtual Cancel.
        /// </summary>
        static void n_Cancel (IntPtr jnienv, IntPtr native__this)
        {
            var thread = Java.Lang.Object.GetObject<HttpInterruptThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            thread.Cancel ();
        }

        [Register ("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel ()
        {
            // There are no arguments, so null is passed in place of an argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
        }
    }
}

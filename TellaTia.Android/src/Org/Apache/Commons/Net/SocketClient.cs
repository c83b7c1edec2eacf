/*
 * Exposes the Java org.apache.commons.net.SocketClient class to managed code as an abstract peer
 * type. A shared JniPeerMembers table for the Java class resolves the class handle and method IDs
 * that the members use. Calls go both ways: _connectAction_ invokes the Java method through JNI,
 * and when Java calls that method on an object with a managed peer, the registered handler routes
 * the call to the managed virtual method. SocketClientInvoker is the concrete class used to wrap
 * Java instances that have no more specific managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net {

    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='SocketClient']"
    [global::Android.Runtime.Register ("org/apache/commons/net/SocketClient", DoNotGenerateAcw=true)]
    public abstract partial class SocketClient : global::Java.Lang.Object {
        /// <summary>
        /// Created once per type, so its JNI class and method lookups serve all instances; the type
        /// argument ties the Java class name to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/SocketClient", typeof (SocketClient));

        /// <summary>
        /// Raw JNI handle of the Java class, for binding code that needs the class reference
        /// directly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells which kind of JNI reference is handed over
        /// and whether this peer now owns it.
        /// </summary>
        protected SocketClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the JNI callback; it stays null until the handler is first
        /// requested.
        /// </summary>
        static Delegate? cb__connectAction_;
#pragma warning disable 0169
        static Delegate Get_connectAction_Handler ()
        {
            // Built on first use and reused afterwards, so every request gets the same delegate
            // instance.
            if (cb__connectAction_ == null)
                cb__connectAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__connectAction_);
            return cb__connectAction_;
        }

        static void n__connectAction_ (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame, so the peer
            // lookup must not take ownership of it or release it.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.SocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches virtually, so a managed subclass override runs when Java calls the
            // method.
            __this._connectAction_ ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='SocketClient']/method[@name='_connectAction_' and count(parameter)=0]"
        [Register ("_connectAction_", "()V", "Get_connectAction_Handler")]
        protected virtual unsafe void _connectAction_ ()
        {
            const string __id = "_connectAction_.()V";
            try {
                // Virtual JNI call with no arguments (null); it runs the most-derived Java
                // implementation, found through the name-and-signature id.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='SocketClient']"
    [global::Android.Runtime.Register("org/apache/commons/net/SocketClient", DoNotGenerateAcw=true)]
    internal class SocketClientInvoker : SocketClient {
        /// <summary>
        /// Used when Java hands back a SocketClient whose concrete type has no managed binding; the
        /// handle is wrapped as-is.
        /// </summary>
        public SocketClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Method lookups resolve against the Java SocketClient class, while the managed peer type
        /// stays the invoker.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/SocketClient", typeof (SocketClientInvoker));

        /// <summary>
        /// Member lookups on an invoker go through its own table rather than the base class's
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the invoker as the peer type so instances created from Java handles map to this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net {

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

/*
 * Wraps a Java SocketFactory subclass whose constructor takes one int and which also exposes a
 * readable buffer size and a method to update it. The four CreateSocket overloads override the
 * javax.net.SocketFactory ones, so code that accepts a SocketFactory can be handed this object,
 * and each request is forwarded to the Java overload matching the argument types. Every overload
 * packs its arguments into a stack argument block, calls through the shared _members table, and
 * wraps the returned Java socket while taking over its local reference. Host names given as
 * strings become temporary Java strings that are deleted after the call.
 */
using System;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience
{
    [global::Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/RestrictedSocketFactory", DoNotGenerateAcw = true)]
    public sealed class RestrictedSocketFactory : global::Javax.Net.SocketFactory
    {
        /// <summary>
        /// Resolves the Java class once and caches method IDs for each name-plus-signature key used
        /// below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/RestrictedSocketFactory", typeof (RestrictedSocketFactory));

        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal RestrictedSocketFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Signature (I)V means one int parameter and a void return.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe RestrictedSocketFactory (int p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when this wrapper already holds a Java handle.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "(I)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (p0);
            // Creation, SetHandle and completion must stay in this order so the wrapper is bound
            // before the Java constructor finishes.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        public unsafe int CurrentBufferSize {
            [global::Android.Runtime.Register ("getCurrentBufferSize", "()I", "")]
            get {
                const string __id = "getCurrentBufferSize.()I";
                // Reads the value from Java through getCurrentBufferSize on every access, and the
                // managed side caches nothing.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        [global::Android.Runtime.Register ("createSocket", "(Ljava/lang/String;I)Ljava/net/Socket;", "")]
        public override unsafe global::Java.Net.Socket? CreateSocket (string? host, int port)
        {
            // Converts the host into a Java string local reference that the finally block deletes.
            IntPtr native_host = global::Android.Runtime.JNIEnv.NewString (host);
            try {
                const string __id = "createSocket.(Ljava/lang/String;I)Ljava/net/Socket;";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_host);
                __args [1] = new global::Java.Interop.JniArgumentValue (port);
                // Abstract-style invocation dispatches to the Java object's own
                // createSocket(String, int).
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned socket's local reference to the new wrapper,
                // so no separate DeleteLocalRef is needed for it.
                return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the temporary host string is deleted here, because the socket reference now
                // belongs to its wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
            }
        }

        [global::Android.Runtime.Register ("createSocket", "(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", "")]
        public override unsafe global::Java.Net.Socket? CreateSocket (string? host, int port, global::Java.Net.InetAddress? localHost, int localPort)
        {
            IntPtr native_host = global::Android.Runtime.JNIEnv.NewString (host);
            try {
                const string __id = "createSocket.(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_host);
                __args [1] = new global::Java.Interop.JniArgumentValue (port);
                // A null localHost goes to Java as a zero handle.
                __args [2] = new global::Java.Interop.JniArgumentValue ((localHost == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localHost).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue (localPort);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
                // localHost is an existing wrapper, so it is only kept alive and not deleted.
                GC.KeepAlive (localHost);
            }
        }

        [global::Android.Runtime.Register ("createSocket", "(Ljava/net/InetAddress;I)Ljava/net/Socket;", "")]
        public override unsafe global::Java.Net.Socket? CreateSocket (global::Java.Net.InetAddress? host, int port)
        {
            try {
                const string __id = "createSocket.(Ljava/net/InetAddress;I)Ljava/net/Socket;";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // Overloads taking InetAddress need no string conversion, so the wrapper's handle
                // is passed directly, or zero for null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (port);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned socket is wrapped exactly as in the string overloads.
                return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (host);
            }
        }

        [global::Android.Runtime.Register ("createSocket", "(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", "")]
        public override unsafe global::Java.Net.Socket? CreateSocket (global::Java.Net.InetAddress? address, int port, global::Java.Net.InetAddress? localAddress, int localPort)
        {
            try {
                // Four-argument form pairs a remote address and port with a local address and
                // port, in that order.
                const string __id = "createSocket.(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue ((address == null) ? IntPtr.Zero : ((global::Java.Lang.Object) address).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (port);
                __args [2] = new global::Java.Interop.JniArgumentValue ((localAddress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localAddress).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue (localPort);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both address wrappers are kept alive until the JNI call returns so their handles
                // stay valid.
                GC.KeepAlive (address);
                GC.KeepAlive (localAddress);
            }
        }

        /// <summary>
        /// Counterpart to CurrentBufferSize, setting the value that getter reads back from Java.
        /// </summary>
        [global::Android.Runtime.Register ("updateBufferSize", "(I)V", "")]
        public unsafe void UpdateBufferSize (int size)
        {
            const string __id = "updateBufferSize.(I)V";
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (size);
            // Nonvirtual call to this class's updateBufferSize, with the int passed to Java
            // unchanged and no range check on the managed side.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

    }
}

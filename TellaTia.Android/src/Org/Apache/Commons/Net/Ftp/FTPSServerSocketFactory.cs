/*
 * Wraps the Java class FTPSServerSocketFactory, a ServerSocketFactory that builds server sockets
 * from an SSLContext, so that managed code can create it and call it through JNI. Each public
 * method packs its arguments into a stack-allocated JNI argument array and calls the Java method
 * through the shared static _members, using a "name.signature" key. Each overridable method also
 * has a cached static delegate and a static n_ callback, named in its Register attribute, so that
 * calls made from Java reach a managed override. The Java object must be created (the handle set)
 * before any instance method is called.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Org.Apache.Commons.Net.Ftp
{
    /// <summary>
    /// <para>Provides SSL encrypted server sockets for FTPS.</para>
    /// </summary>
    /// <java-name>org/apache/commons/net/ftp/FTPSServerSocketFactory</java-name>
    [global::Android.Runtime.Register("org/apache/commons/net/ftp/FTPSServerSocketFactory", DoNotGenerateAcw = true)]
    public class FTPSServerSocketFactory : global::Javax.Net.ServerSocketFactory {
        /// <summary>
        /// Returns the JNI class handle that _members resolved for the Java class.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of the given reference.
        /// </summary>
        protected FTPSServerSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSServerSocketFactory']/constructor[@name='FTPSServerSocketFactory' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLContext']]"
        [Register (".ctor", "(Ljavax/net/ssl/SSLContext;)V", "")]
        public unsafe FTPSServerSocketFactory (global::Javax.Net.Ssl.SSLContext? sslContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object was created for this wrapper before
            // this body ran, so creating a second one is skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null sslContext is passed to Java as a zero handle, which Java receives as
                // null.
                __args [0] = new JniArgumentValue (sslContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) sslContext).Handle);
                const string __id = "(Ljavax/net/ssl/SSLContext;)V";
                // The Java object is created for the runtime type of this wrapper, so a managed
                // subclass gets its own Java type rather than the base class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // The handle must be stored before FinishCreateInstance runs, because that step
                // calls the Java constructor on this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the sslContext wrapper reachable until the JNI call has returned, so its
                // handle stays valid while Java is using it.
                global::System.GC.KeepAlive (sslContext);
            }
        }

        /// <summary>
        /// Filled lazily on the first call to its getter and reused afterwards.
        /// </summary>
        static Delegate? cb_createServerSocket_I;
        /// <summary>
        /// The runtime finds this getter by the name in the Register attribute of
        /// CreateServerSocket(int) when it binds the Java method to managed code.
        /// </summary>
        static Delegate GetCreateServerSocket_IHandler ()
        {
            if (cb_createServerSocket_I == null)
                cb_createServerSocket_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateServerSocket_I);
            return cb_createServerSocket_I;
        }

        /// <summary>
        /// Runs when Java calls createServerSocket(int) on an object backed by a managed subclass.
        /// It finds the managed wrapper without taking ownership of the reference, and it calls the
        /// virtual method so that any override runs.
        /// </summary>
        static IntPtr n_CreateServerSocket_I (IntPtr jnienv, IntPtr native__this, int port)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The returned socket is handed back to Java as a new local JNI reference.
            return JNIEnv.ToLocalJniHandle (__this.CreateServerSocket (port));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSServerSocketFactory']/method[@name='createServerSocket' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("createServerSocket", "(I)Ljava/net/ServerSocket;", "GetCreateServerSocket_IHandler")]
        public override unsafe global::Java.Net.ServerSocket? CreateServerSocket (int port)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (port);
            // Invokes the Java method with virtual dispatch, so a Java subclass overriding
            // createServerSocket still gets the call.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createServerSocket.(I)Ljava/net/ServerSocket;", this, __args);
            // The wrapper takes ownership of the local reference that the call returned.
            return global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cache for the delegate used by the two-argument overload, built on first use like the
        /// one above.
        /// </summary>
        static Delegate? cb_createServerSocket_II;
        static Delegate GetCreateServerSocket_IIHandler ()
        {
            if (cb_createServerSocket_II == null)
                cb_createServerSocket_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateServerSocket_II);
            return cb_createServerSocket_II;
        }

        /// <summary>
        /// Java-to-managed entry for createServerSocket(int, int); the port and backlog are passed
        /// through unchanged.
        /// </summary>
        static IntPtr n_CreateServerSocket_II (IntPtr jnienv, IntPtr native__this, int port, int backlog)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CreateServerSocket (port, backlog));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSServerSocketFactory']/method[@name='createServerSocket' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("createServerSocket", "(II)Ljava/net/ServerSocket;", "GetCreateServerSocket_IIHandler")]
        public override unsafe global::Java.Net.ServerSocket? CreateServerSocket (int port, int backlog)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (port);
            __args [1] = new JniArgumentValue (backlog);
            // The two ints go into the argument array in the same order as the Java signature
            // (II), port first.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createServerSocket.(II)Ljava/net/ServerSocket;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cache for the delegate used by the three-argument overload, which also takes the
        /// interface address.
        /// </summary>
        static Delegate? cb_createServerSocket_IILjava_net_InetAddress_;
        static Delegate GetCreateServerSocket_IILjava_net_InetAddress_Handler ()
        {
            if (cb_createServerSocket_IILjava_net_InetAddress_ == null)
                cb_createServerSocket_IILjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CreateServerSocket_IILjava_net_InetAddress_);
            return cb_createServerSocket_IILjava_net_InetAddress_;
        }

        /// <summary>
        /// Java-to-managed entry for the overload that binds to a specific interface address.
        /// </summary>
        static IntPtr n_CreateServerSocket_IILjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, int port, int backlog, IntPtr native_ifAddress)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The address is wrapped without taking ownership and may be null.
            global::Java.Net.InetAddress? ifAddress = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_ifAddress, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreateServerSocket (port, backlog, ifAddress));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSServerSocketFactory']/method[@name='createServerSocket' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.net.InetAddress']]"
        [Register ("createServerSocket", "(IILjava/net/InetAddress;)Ljava/net/ServerSocket;", "GetCreateServerSocket_IILjava_net_InetAddress_Handler")]
        public override unsafe global::Java.Net.ServerSocket? CreateServerSocket (int port, int backlog, global::Java.Net.InetAddress? ifAddress)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (port);
                __args [1] = new JniArgumentValue (backlog);
                // A null ifAddress is passed to Java as a zero handle.
                __args [2] = new JniArgumentValue (ifAddress == null ? IntPtr.Zero : ((global::Java.Lang.Object) ifAddress).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createServerSocket.(IILjava/net/InetAddress;)Ljava/net/ServerSocket;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps ifAddress reachable until the Java call has finished with its handle.
                global::System.GC.KeepAlive (ifAddress);
            }
        }

        /// <summary>
        /// Cache for the delegate used by Init, built on first use.
        /// </summary>
        static Delegate? cb_init_Ljava_net_ServerSocket_;
        static Delegate GetInit_Ljava_net_ServerSocket_Handler ()
        {
            if (cb_init_Ljava_net_ServerSocket_ == null)
                cb_init_Ljava_net_ServerSocket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Init_Ljava_net_ServerSocket_);
            return cb_init_Ljava_net_ServerSocket_;
        }

        /// <summary>
        /// Java-to-managed entry for init, so a managed override of Init can handle a socket that
        /// Java passes in.
        /// </summary>
        static IntPtr n_Init_Ljava_net_ServerSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socket)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSServerSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Net.ServerSocket? socket = global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket> (native_socket, JniHandleOwnership.DoNotTransfer);
            // Whatever Init returns is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.Init (socket));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSServerSocketFactory']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.net.ServerSocket']]"
        [Register ("init", "(Ljava/net/ServerSocket;)Ljava/net/ServerSocket;", "GetInit_Ljava_net_ServerSocket_Handler")]
        public virtual unsafe global::Java.Net.ServerSocket? Init (global::Java.Net.ServerSocket? socket)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (socket == null ? IntPtr.Zero : ((global::Java.Lang.Object) socket).Handle);
                // Calls the Java init method on the given socket and returns the ServerSocket that
                // Java gives back, wrapped for managed code.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("init.(Ljava/net/ServerSocket;)Ljava/net/ServerSocket;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the socket wrapper alive until the JNI call completes.
                global::System.GC.KeepAlive (socket);
            }
        }

        /// <summary>
        /// Binds the JNI class name to this managed type; the constructor, the class handle and
        /// every call in this class go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPSServerSocketFactory", typeof (FTPSServerSocketFactory));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the runtime the member table of this class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reports the Java class of this wrapper to the base Java.Lang.Object code.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Reports the managed type that matches that Java class.
            get { return _members.ManagedPeerType; }
        }

    }
}

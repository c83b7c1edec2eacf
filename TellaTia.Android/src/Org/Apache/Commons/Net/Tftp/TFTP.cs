/*
 * Wraps the Java TFTP client class so managed code can send and receive TFTP packets over the
 * datagram socket that the base client manages. Each member converts its arguments into JNI
 * argument slots and calls the Java method named in its id string through the shared _members
 * table. Every instance call is nonvirtual except Trace. Trace also has a native callback path, so
 * when Java calls trace on an object whose managed subclass overrides Trace, that override runs.
 * The mode constants are aliases in two groups: ASCII and NETASCII are 0, while BINARY, IMAGE and
 * OCTET are 1.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Tftp
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']"
    [global::Android.Runtime.Register("org/apache/commons/net/tftp/TFTP", DoNotGenerateAcw=true)]
    public class TFTP : global::Org.Apache.Commons.Net.DatagramSocketClient {
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/field[@name='ASCII_MODE']"
        [global::Android.Runtime.RegisterAttribute ("ASCII_MODE")]
        public const int AsciiMode = (int) 0;
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/field[@name='BINARY_MODE']"
        [global::Android.Runtime.RegisterAttribute ("BINARY_MODE")]
        public const int BinaryMode = (int) 1;
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/field[@name='DEFAULT_PORT']"
        [global::Android.Runtime.RegisterAttribute ("DEFAULT_PORT")]
        public const int DefaultPort = (int) 69;
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/field[@name='IMAGE_MODE']"
        [global::Android.Runtime.RegisterAttribute ("IMAGE_MODE")]
        public const int ImageMode = (int) 1;
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/field[@name='NETASCII_MODE']"
        [global::Android.Runtime.RegisterAttribute ("NETASCII_MODE")]
        public const int NetasciiMode = (int) 0;
        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/field[@name='OCTET_MODE']"
        [global::Android.Runtime.RegisterAttribute ("OCTET_MODE")]
        public const int OctetMode = (int) 1;

        /// <summary>
        /// The JNI class handle for the Java TFTP class, taken from _members; it hides the base
        /// class's member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        protected TFTP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe TFTP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer already exists, so the method returns early
            // rather than creating a second Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Passing GetType() rather than a fixed type lets a managed subclass get an instance
            // of its own Java counterpart class.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The wrapper takes over the new local reference, and Handle is set before the Java
            // constructor runs.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes construction by running the Java no-argument constructor, which the "()V"
            // signature selects.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='beginBufferedOps' and count(parameter)=0]"
        [Register ("beginBufferedOps", "()V", "")]
        public unsafe void BeginBufferedOps ()
        {
            // A nonvirtual call always runs the Java TFTP implementation, even when a subclass
            // overrides the method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("beginBufferedOps.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='bufferedReceive' and count(parameter)=0]"
        [Register ("bufferedReceive", "()Lorg/apache/commons/net/tftp/TFTPPacket;", "")]
        public unsafe TFTPPacket? BufferedReceive ()
        {
            // TransferLocalRef hands the returned local reference to the wrapper. A null Java
            // result gives null.
            return global::Java.Lang.Object.GetObject<TFTPPacket> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("bufferedReceive.()Lorg/apache/commons/net/tftp/TFTPPacket;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='bufferedSend' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.tftp.TFTPPacket']]"
        [Register ("bufferedSend", "(Lorg/apache/commons/net/tftp/TFTPPacket;)V", "")]
        public unsafe void BufferedSend (TFTPPacket packet)
        {
            // The id is "name.signature", which _members uses to look up and cache the Java method
            // ID.
            const string __id = "bufferedSend.(Lorg/apache/commons/net/tftp/TFTPPacket;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null packet is passed to Java as a null reference instead of being rejected
                // here.
                __args [0] = new JniArgumentValue ((packet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packet).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps packet reachable until the call returns, so its Java handle can't be
                // released by collection while Java is still using it.
                global::System.GC.KeepAlive (packet);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='discardPackets' and count(parameter)=0]"
        [Register ("discardPackets", "()V", "")]
        public unsafe void DiscardPackets ()
        {
            // Forwards to the Java discardPackets method with no arguments.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("discardPackets.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='endBufferedOps' and count(parameter)=0]"
        [Register ("endBufferedOps", "()V", "")]
        public unsafe void EndBufferedOps ()
        {
            // Forwards to the Java endBufferedOps method with no arguments.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("endBufferedOps.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='getModeName' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getModeName", "(I)Ljava/lang/String;", "")]
        public static unsafe string? GetModeName (int mode)
        {
            // This is a static method, so it is called through StaticMethods and needs no
            // instance.
            const string __id = "getModeName.(I)Ljava/lang/String;";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The mode goes over as a plain jint. For example, AsciiMode and NetasciiMode both
            // pass 0, so they return the same name.
            __args [0] = new JniArgumentValue (mode);
            // Converts the Java string to a managed string and frees the local reference. A null
            // Java result gives null.
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='receive' and count(parameter)=0]"
        [Register ("receive", "()Lorg/apache/commons/net/tftp/TFTPPacket;", "")]
        public unsafe TFTPPacket? Receive ()
        {
            // Same conversion as BufferedReceive: ownership of the returned reference passes to
            // the wrapper, and null passes through.
            return global::Java.Lang.Object.GetObject<TFTPPacket> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("receive.()Lorg/apache/commons/net/tftp/TFTPPacket;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='send' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.tftp.TFTPPacket']]"
        [Register ("send", "(Lorg/apache/commons/net/tftp/TFTPPacket;)V", "")]
        public unsafe void Send (TFTPPacket packet)
        {
            // Same marshalling as BufferedSend, but the call goes to the Java send method.
            const string __id = "send.(Lorg/apache/commons/net/tftp/TFTPPacket;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((packet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packet).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps packet alive until the Java call has finished with its handle.
                global::System.GC.KeepAlive (packet);
            }
        }

        /// <summary>
        /// The JNI callback delegate for Trace, created on first request and reused after that.
        /// </summary>
        static Delegate? cb_trace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Trace names this method, so the runtime calls it to get the
        /// native entry point for Java calls to trace.
        /// </summary>
        static Delegate GetTrace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_Handler ()
        {
            if (cb_trace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_ == null)
                cb_trace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Trace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_);
            return cb_trace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_;
        }

        /// <summary>
        /// Java calls this when trace runs on a managed-backed object. It converts the raw JNI
        /// handles and dispatches to the managed Trace.
        /// </summary>
        static void n_Trace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_direction, IntPtr native_packet)
        {
            // DoNotTransfer is used because the references belong to the Java caller for the
            // length of the callback and must not be freed here.
            TFTP __this = global::Java.Lang.Object.GetObject<TFTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? direction = JNIEnv.GetString (native_direction, JniHandleOwnership.DoNotTransfer);
            TFTPPacket? packet = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Tftp.TFTPPacket> (native_packet, JniHandleOwnership.DoNotTransfer);
            // The null-forgiving operators let a null coming from Java reach the override
            // unchanged, even though the parameters are declared non-nullable.
            __this.Trace (direction!, packet!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTP']/method[@name='trace' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.tftp.TFTPPacket']]"
        [Register ("trace", "(Ljava/lang/String;Lorg/apache/commons/net/tftp/TFTPPacket;)V", "GetTrace_Ljava_lang_String_Lorg_apache_commons_net_tftp_TFTPPacket_Handler")]
        protected virtual unsafe void Trace (string direction, TFTPPacket packet)
        {
            // Creates a Java string local reference; the finally block deletes it whether or not
            // the call throws.
            IntPtr native_direction = JNIEnv.NewString (direction);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_direction);
                // A null packet becomes a null Java reference.
                __args [1] = new JniArgumentValue ((packet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packet).Handle);
                // Unlike the other instance calls, this one is dispatched virtually.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trace.(Ljava/lang/String;Lorg/apache/commons/net/tftp/TFTPPacket;)V", this, __args);
            } finally {
                // Releases the local string reference so repeated tracing doesn't use up the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef (native_direction);
                global::System.GC.KeepAlive (packet);
            }
        }

        /// <summary>
        /// The per-class member table, keyed by the JNI class name. Every method here resolves its
        /// Java method through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/tftp/TFTP", typeof (TFTP));
        /// <summary>
        /// Exposes the member table to the runtime, and hides it from the debugger and editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers? JniPeerMembers => _members;
        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding level belongs to, for its dispatch decisions.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The managed type registered in _members, which is TFTP.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    }
}

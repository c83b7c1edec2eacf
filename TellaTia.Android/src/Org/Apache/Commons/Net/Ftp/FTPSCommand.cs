using Android.Runtime;
using Java.Interop;
using System;
namespace Org.Apache.Commons.Net.Ftp
{
    /// <summary>
    /// <para>Constants for the commands used by FTPSClient (AUTH, ADAT, PBSZ, PROT, CCC).
    ///   This class provides a method to get the command name for a constant. </para>
    /// </summary>
    /// <java-name>org/apache/commons/net/ftp/FTPSCommand</java-name>
    [global::Android.Runtime.Register("org/apache/commons/net/ftp/FTPSCommand", DoNotGenerateAcw = true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public sealed class FTPSCommand : global::Java.Lang.Object {
        /// <summary>
        /// Returns the JNI handle of the Java class itself, not of any instance. It is shared by
        /// every wrapper of this type and comes from the same _members entry that the static calls
        /// use.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// <para><c>AUTH</c> command. </para>
        /// </summary>
        /// <java-name>AUTH</java-name>
		[global::Android.Runtime.Register("AUTH")]
        public const int Auth = 0;

        /// <summary>
        /// <para><c>ADAT</c> command. </para>
        /// </summary>
        /// <java-name>ADAT</java-name>
		[global::Android.Runtime.Register("ADAT")]
        public const int Adat = 1;

        /// <summary>
        /// <para><c>AUTH</c> - protection mechanism identifier </para>
        /// </summary>
        /// <java-name>AUTHENTICATION_SECURITY_MECHANISM</java-name>
		[global::Android.Runtime.Register("AUTHENTICATION_SECURITY_MECHANISM")]
        public const int AuthenticationSecurityMechanism = 0;

        /// <summary>
        /// <para><c>ADAT</c> - security data constant </para>
        /// </summary>
        /// <java-name>AUTHENTICATION_SECURITY_DATA</java-name>
		[global::Android.Runtime.Register("AUTHENTICATION_SECURITY_DATA")]
        public const int AuthenticationSecurityData = 1;

        /// <summary>
        /// <para><c>PBSZ</c> command. </para>
        /// </summary>
        /// <java-name>PBSZ</java-name>
		[global::Android.Runtime.Register("PBSZ")]
        public const int Pbsz = 2;

        /// <summary>
        /// <para><c>PROT</c> command. </para>
        /// </summary>
        /// <java-name>PROT</java-name>
		[global::Android.Runtime.Register("PROT")]
        public const int Prot = 3;

        /// <summary>
        /// <para><c>PBSZ</c> - protection buffer size constant. </para>
        /// </summary>
        /// <java-name>PROTECTION_BUFFER_SIZE</java-name>
		[global::Android.Runtime.Register("PROTECTION_BUFFER_SIZE")]
        public const int ProtectionBufferSize = 2;

        /// <summary>
        /// <para><c>PROT</c> - Data Channel Protection Level constant. </para>
        /// </summary>
        /// <java-name>DATA_CHANNEL_PROTECTION_LEVEL</java-name>
		[global::Android.Runtime.Register("DATA_CHANNEL_PROTECTION_LEVEL")]
        public const int DataChannelProtectionLevel = 3;

        /// <summary>
        /// <para><c>CCC</c> command. </para>
        /// </summary>
        /// <java-name>CCC</java-name>
		[global::Android.Runtime.Register("CCC")]
        public const int Ccc = 4;

        /// <summary>
        /// <para><c>CCC</c> - clear command channel constant. </para>
        /// </summary>
        /// <java-name>CLEAR_COMMAND_CHANNEL</java-name>
		[global::Android.Runtime.Register("CLEAR_COMMAND_CHANNEL")]
        public const int ClearCommandChannel = 4;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSCommand']/constructor[@name='FTPSCommand' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe FTPSCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A subclass or the runtime may already have bound a Java peer, for example when
            // building from an existing reference. Creating a second Java object here would orphan
            // it, so construction stops early.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance uses the runtime type, not typeof(FTPSCommand). If the type
            // differs, the runtime can create the matching Java peer.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The new reference is local to this JNI frame. TransferLocalRef lets the wrapper take
            // ownership and promote it before the frame ends.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The Java constructor runs only here, after the handle is set. Swapping these two
            // steps would leave the wrapper without a handle while Java code runs.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSCommand']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getCommand", "(I)Ljava/lang/String;", "")]
        public static unsafe string? GetCommand (int command)
        {
            // Stack storage holds the one int argument for this call only. Nothing outlives the
            // method, so no heap allocation or pinning is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (command);
            // The member key joins the Java name and the JNI signature. It must match the Java
            // method exactly, or the lookup fails at run time rather than at compile time.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand.(I)Ljava/lang/String;", __args);
            // A null Java result comes back as a null C# string, which is why the return type is
            // nullable. Callers should expect null for codes the Java side does not recognise.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Used when Java hands back an existing object. The transfer value decides whether this
        /// wrapper owns and later frees the reference.
        /// </summary>
        internal FTPSCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// One peer-member table per class. It is created once and caches the method and field IDs
        /// that every call above looks up by key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPSCommand", typeof (FTPSCommand));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}

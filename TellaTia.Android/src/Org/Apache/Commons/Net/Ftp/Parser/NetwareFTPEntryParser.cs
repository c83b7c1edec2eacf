/*
 * Wraps the Java NetwareFTPEntryParser, a subclass of ConfigurableFTPFileEntryParserImpl, for
 * managed code. It offers constructors with no arguments or with an FTPClientConfig, plus the
 * overridable DefaultConfiguration getter and ParseFTPEntry. Construction either adopts a Java
 * object already attached to the peer or creates one through _members by JNI signature, passing
 * GetType() so subclasses are described as themselves. Managed calls reach Java through
 * InvokeVirtualObjectMethod. Java calls reach managed code through the static n_ callbacks, whose
 * delegates are cached after first use, and every returned Java object is wrapped with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='NetwareFTPEntryParser']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/NetwareFTPEntryParser", DoNotGenerateAcw=true)]
	public class NetwareFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {
		/// <summary>
		/// Member table for this Java class; the constructors, DefaultConfiguration and
		/// ParseFTPEntry all go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/NetwareFTPEntryParser", typeof (NetwareFTPEntryParser));

		/// <summary>
		/// Declared with new, so this hides the parent's class_ref and reports this class's own
		/// Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Adopts an existing Java object; the ownership mode decides whether the incoming
		/// reference is taken over.
		/// </summary>
		protected NetwareFTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='NetwareFTPEntryParser']/constructor[@name='NetwareFTPEntryParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetwareFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, avoiding a second Java object for
			// one peer.
			if (Handle != IntPtr.Zero)
				return;

			// The three calls must stay in order: the local reference from StartCreateInstance is
			// attached as the handle before FinishCreateInstance completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='NetwareFTPEntryParser']/constructor[@name='NetwareFTPEntryParser' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
		[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
		public unsafe NetwareFTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle wins here too, so the config argument is then not used at all.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent to Java as IntPtr.Zero; otherwise the wrapper's own handle
				// is passed directly.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The JNI signature picks the one-argument constructor and must match the Register
				// attribute on this constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
			} finally {
				// Prevents config from being collected while Java still reads the handle placed in
				// __args.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Lazily built delegate for Java-to-managed calls of getDefaultConfiguration.
		/// </summary>
		static Delegate? cb_getDefaultConfiguration;
#pragma warning disable 0169
		static Delegate GetGetDefaultConfigurationHandler ()
		{
			if (cb_getDefaultConfiguration is null)
				cb_getDefaultConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultConfiguration);
			return cb_getDefaultConfiguration;
		}

		/// <summary>
		/// Borrows the Java receiver without taking ownership, reads the managed
		/// DefaultConfiguration, and returns the result as a fresh local reference for JNI.
		/// </summary>
		static IntPtr n_GetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.NetwareFTPEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.NetwareFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected to match the Java method's access; a managed subclass can override it and Java
		/// will reach that override through the callback.
		/// </summary>
		protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? DefaultConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='NetwareFTPEntryParser']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
			[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
			get {
				// Key for _members: the method name, a dot, then the signature taking no arguments
				// and returning an FTPClientConfig.
				const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
				try {
					// No arguments are passed, which is why the finally block is empty.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for parseFTPEntry calls coming from Java.
		/// </summary>
		static Delegate? cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			if (cb_parseFTPEntry_Ljava_lang_String_ is null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the receiver and entry without taking ownership, runs the managed ParseFTPEntry,
		/// and passes the FTPFile result back as a local reference.
		/// </summary>
		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.NetwareFTPEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.NetwareFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='NetwareFTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
		{
			// Instance method id, resolved through _members when the call is made.
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			// Converts entry to a Java string local reference, which finally always deletes.
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Dispatches on the Java object's actual class, so a subclass override of
				// parseFTPEntry takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the FTPFile wrapper; a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

	}
}

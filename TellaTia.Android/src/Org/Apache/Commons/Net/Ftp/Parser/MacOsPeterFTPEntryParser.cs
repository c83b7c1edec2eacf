/*
 * Wraps the Java MacOsPeterFTPEntryParser, a subclass of ConfigurableFTPFileEntryParserImpl. It
 * has two constructors, one taking no arguments and one taking an FTPClientConfig, plus two
 * overridable members: the protected DefaultConfiguration and ParseFTPEntry. Each constructor
 * either keeps a Java object already attached to the peer or creates one through _members,
 * choosing the constructor by JNI signature. Managed calls reach Java by virtual dispatch with a
 * "name.signature" id. Java calls reach managed overrides through the static n_ callbacks, whose
 * delegates are cached after their first creation, and all returned Java objects are wrapped with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MacOsPeterFTPEntryParser']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/MacOsPeterFTPEntryParser", DoNotGenerateAcw=true)]
	public class MacOsPeterFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {
		/// <summary>
		/// Member table bound to this Java class; both constructors and both overridable members
		/// resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/MacOsPeterFTPEntryParser", typeof (MacOsPeterFTPEntryParser));

		/// <summary>
		/// Hides the inherited class_ref so that this type's own Java class is reported.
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
		/// Used when a Java object already exists; the handle and ownership mode are handed to the
		/// base unchanged.
		/// </summary>
		protected MacOsPeterFTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MacOsPeterFTPEntryParser']/constructor[@name='MacOsPeterFTPEntryParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MacOsPeterFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, for example on a peer created from Java, so creating
			// another Java object here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Start, attach and finish must run in this order: the local reference from
			// StartCreateInstance becomes this peer's handle before FinishCreateInstance runs the
			// Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MacOsPeterFTPEntryParser']/constructor[@name='MacOsPeterFTPEntryParser' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
		[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
		public unsafe MacOsPeterFTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor: an attached Java object is kept as
			// it is.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a Java null (IntPtr.Zero); otherwise the wrapper's
				// existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The signature string selects the constructor that takes one FTPClientConfig, so
				// it must match the Register attribute above.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
			} finally {
				// Keeps config reachable until Java construction has finished, so it cannot be
				// collected and its handle in __args released during the call.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDefaultConfiguration; it is built on the first
		/// request.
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
		/// Handles a Java call of getDefaultConfiguration on a managed peer. It borrows the
		/// receiver reference, reads DefaultConfiguration (an override if one exists), and returns
		/// it as a new local reference.
		/// </summary>
		static IntPtr n_GetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.MacOsPeterFTPEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.MacOsPeterFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override matching the Java method's access; it may return null, which reaches
		/// Java as a null reference.
		/// </summary>
		protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? DefaultConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MacOsPeterFTPEntryParser']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
			[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
			get {
				// The name and JNI signature joined by a dot form the key that _members resolves.
				const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
				try {
					// Virtual call with no arguments, so the finally block has nothing to free.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the parseFTPEntry callback from Java into managed code.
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
		/// Borrows the receiver and string references from the JNI caller, calls the managed
		/// ParseFTPEntry, and returns the FTPFile, or null, as a local reference.
		/// </summary>
		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.MacOsPeterFTPEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.MacOsPeterFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MacOsPeterFTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
		{
			// Instance-method id resolved through _members on each call.
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			// Copies entry into a Java string local reference, which finally releases on both
			// success and failure.
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Virtual dispatch, so the Java object's most-derived parseFTPEntry runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The FTPFile wrapper takes ownership of the returned local reference and does not
				// make a separate copy of it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

	}
}

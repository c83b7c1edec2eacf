/*
 * Wraps the Java MVSFTPEntryParser, a subclass of ConfigurableFTPFileEntryParserImpl, for managed
 * code. It offers a no-argument constructor and two overridable members: the protected
 * DefaultConfiguration getter and ParseFTPEntry. Both members are bridged in two directions.
 * Managed calls reach Java through InvokeVirtualObjectMethod with a "name.signature" id resolved
 * by _members. Java calls reach managed overrides through static n_ callbacks, whose delegates are
 * built on first request and cached in static fields. Returned Java objects are wrapped with
 * TransferLocalRef, and ParseFTPEntry frees its string argument in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MVSFTPEntryParser']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/MVSFTPEntryParser", DoNotGenerateAcw=true)]
	public class MVSFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {
		/// <summary>
		/// Member table for this Java class, shared by the constructor, DefaultConfiguration and
		/// ParseFTPEntry.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/MVSFTPEntryParser", typeof (MVSFTPEntryParser));

		/// <summary>
		/// The new modifier hides the parent's class_ref so that this type reports its own Java
		/// class.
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
		/// Wraps an existing Java object and passes the handle and ownership mode unchanged to the
		/// base.
		/// </summary>
		protected MVSFTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MVSFTPEntryParser']/constructor[@name='MVSFTPEntryParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MVSFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second Java instance is
			// made for this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Start creation, attach the returned local reference as this peer's handle, then
			// finish construction; the steps must stay in this order. GetType() passes the runtime
			// type, so a managed subclass is described as itself.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to getDefaultConfiguration; it stays null until the
		/// handler is first requested.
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
		/// Runs when Java asks a managed peer for its default configuration. It wraps the receiver
		/// without taking ownership, reads the managed DefaultConfiguration (which may be
		/// overridden), and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.MVSFTPEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.MVSFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so it is reachable only from this class and its subclasses, matching the Java
		/// method's access.
		/// </summary>
		protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? DefaultConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MVSFTPEntryParser']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
			[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
			get {
				// Method name and JNI signature joined by a dot; the method takes no arguments and
				// returns an FTPClientConfig.
				const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
				try {
					// Virtual call with no arguments, so the finally block below has nothing to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed parseFTPEntry callback, created at most once per
		/// type.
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
		/// Wraps the receiver and entry without taking ownership, since the JNI caller keeps both
		/// references, and hands back the managed result as a local reference.
		/// </summary>
		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.MVSFTPEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.MVSFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MVSFTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
		{
			// The id differs from the getter's only in name and signature, since both resolve
			// through the same _members table.
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			// Converts entry into a Java string local reference, which the finally block frees
			// even when the call throws.
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Dispatches virtually, so a Java subclass override of parseFTPEntry runs instead
				// of this class's own method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The FTPFile wrapper takes over the returned local reference; a null Java result
				// gives a null FTPFile.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

	}
}

/*
 * Lets managed code create and call a Java parser object. Each constructor builds the Java
 * instance through JNI and binds it to this wrapper. DefaultConfiguration and ParseFTPEntry
 * forward to the Java methods of the same names. In the other direction, the static handler
 * getters give Java a delegate to an n_ method, which finds the wrapper for the Java object and
 * calls its property or method, so a managed override is what Java sees. All lookups go through
 * the shared _members table, keyed by JNI signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser;

[global::Android.Runtime.Register("org/apache/commons/net/ftp/parser/OS2FTPEntryParser", DoNotGenerateAcw=true)]
public partial class OS2FTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {

	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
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
	/// Wraps a Java object that already exists. transfer says whether this wrapper takes over the
	/// given reference or leaves it with the caller.
	/// </summary>
	protected OS2FTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once for the type, it ties the JNI class name to this managed type, and every
	/// constructor and method call below is resolved through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/OS2FTPEntryParser", typeof (OS2FTPEntryParser));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS2FTPEntryParser']/constructor[@name='OS2FTPEntryParser' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe OS2FTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor was given no handle, so a non-zero Handle here means a Java object
		// is already bound. Returning early avoids creating a second one.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// GetType() is passed rather than this class, so a managed subclass gets a Java
			// instance of its own registered type.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper, which then owns it. It is set
			// before FinishCreateInstance, so the object is already bound when the Java
			// constructor runs.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS2FTPEntryParser']/constructor[@name='OS2FTPEntryParser' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
	[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
	public unsafe OS2FTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", GetType (), __args);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
		} finally {
			// Only config's raw handle went to Java, so the wrapper is kept reachable until the
			// Java constructor has returned.
			global::System.GC.KeepAlive (config);
		}
	}

	static Delegate? cb_getDefaultConfiguration;
#pragma warning disable 0169
	static Delegate GetGetDefaultConfigurationHandler ()
	{
		if (cb_getDefaultConfiguration == null)
			cb_getDefaultConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultConfiguration);
		return cb_getDefaultConfiguration;
	}

	static IntPtr n_GetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the reference belongs to the Java caller. The property
		// read is virtual, so a managed override supplies the value, which goes back to Java as a
		// new local reference.
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.OS2FTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
	}
#pragma warning restore 0169

	protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig DefaultConfiguration {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS2FTPEntryParser']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
		[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
		get {
			const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
			// Calls the Java method on this object with no arguments. The returned local reference
			// is taken over by the wrapper, and the result is marked non-null for the compiler.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
	{
		if (cb_parseFTPEntry_Ljava_lang_String_ == null)
			cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
		return cb_parseFTPEntry_Ljava_lang_String_;
	}

	static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.OS2FTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java caller owns the string reference, so its text is copied into a managed string
		// without taking the reference over.
		var entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS2FTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
	public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
	{
		// Copies the managed string into a Java string held by a local reference. The finally
		// block deletes that reference even when the Java call throws.
		var native_entry = JNIEnv.NewString (entry);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_entry);
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is declared nullable here, so a null returned from Java comes back as
			// null rather than as a wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_entry);
		}
	}

}

/*
 * Binds a Java parser class to a managed type so that it can be built and called from C#.
 * Construction creates the Java instance by JNI signature and attaches its handle to the new
 * wrapper. After that, reads of DefaultConfiguration and calls to ParseFTPEntry run the Java
 * methods on that instance. When Java calls those methods on an object whose managed type
 * overrides them, the registered handler getters supply delegates to the n_ methods, which route
 * the call to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser;

[global::Android.Runtime.Register("org/apache/commons/net/ftp/parser/OS400FTPEntryParser", DoNotGenerateAcw=true)]
public partial class OS400FTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {

	/// <summary>
	/// JNI class handle for the Java class, read from the shared member table instead of being
	/// looked up again.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this type's member table makes the base class resolve calls against this Java
	/// class.
	/// </summary>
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
	/// Used when the runtime wraps a Java object that already exists. It creates nothing new, and
	/// transfer decides who owns the reference.
	/// </summary>
	protected OS400FTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Keyed by the JNI class name. Every constructor and method call in this type goes through
	/// this single instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/OS400FTPEntryParser", typeof (OS400FTPEntryParser));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS400FTPEntryParser']/constructor[@name='OS400FTPEntryParser' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe OS400FTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java side created and bound this object, so
		// constructing another would leave two Java instances.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the fresh local reference passes to this wrapper. Binding happens
			// before the Java constructor finishes, so the instance is attached during that call.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS400FTPEntryParser']/constructor[@name='OS400FTPEntryParser' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
	[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
	public unsafe OS400FTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One argument slot, for the single FTPClientConfig parameter. A null config is sent
			// as a zero handle, that is, Java null.
			__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", GetType (), __args);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
		} finally {
			// Keeps the config wrapper reachable until the JNI call is done, because only its raw
			// handle was passed.
			global::System.GC.KeepAlive (config);
		}
	}

	/// <summary>
	/// Delegate for calls from Java into the getter. It is created the first time the handler is
	/// requested and then reused.
	/// </summary>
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
		// Looks up the managed wrapper for the Java object without taking its reference. It then
		// returns the possibly overridden property value to Java as a new local reference.
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.OS400FTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
	}
#pragma warning restore 0169

	protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig DefaultConfiguration {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS400FTPEntryParser']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
		[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
		get {
			const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
			// Runs the Java getter with no arguments. The returned local reference is passed into
			// the wrapper, which takes ownership of it.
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
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.OS400FTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The string reference stays owned by the Java caller, and only its text is copied.
		var entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='OS400FTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
	public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
	{
		// Makes a Java copy of entry under a local reference. That reference must be freed, which
		// the finally block does.
		var native_entry = JNIEnv.NewString (entry);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The JNI signature declares a single String parameter, so the array holds exactly one
			// slot.
			__args [0] = new JniArgumentValue (native_entry);
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs on success and on failure alike, so no local reference is leaked.
			JNIEnv.DeleteLocalRef (native_entry);
		}
	}

}

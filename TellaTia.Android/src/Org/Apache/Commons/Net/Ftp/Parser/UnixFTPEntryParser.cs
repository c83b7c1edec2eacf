/*
 * Binds the Java class org/apache/commons/net/ftp/parser/UnixFTPEntryParser for C#, using the same
 * two-way JNI bridge as its base. Managed calls go to Java by name and signature through _members,
 * and Java calls into managed overrides enter through cached n_ callbacks. ParseFTPEntry passes an
 * entry string to the Java parser and wraps the FTPFile it returns. The three public constructors
 * create a new Java parser with no arguments, with an FTPClientConfig, or with a config plus a
 * trimLeadingSpaces flag; the protected one only wraps an existing Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Net.Ftp.Parser;

[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/UnixFTPEntryParser", DoNotGenerateAcw=true)]
public partial class UnixFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {
	/// <summary>
	/// Cached callback delegate for getDefaultConfiguration, filled on first use.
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
	/// Returns a new local reference to the Java object behind the managed DefaultConfiguration,
	/// which becomes the result Java receives.
	/// </summary>
	static IntPtr n_GetDefaultConfiguration (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.UnixFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for parseFTPEntry(String).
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
	/// The entry string stays owned by the Java caller (DoNotTransfer). The FTPFile from the
	/// managed ParseFTPEntry, which may be an override, goes back to Java as a new local reference.
	/// </summary>
	static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_entry)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.UnixFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
	}
#pragma warning restore 0169

#pragma warning disable 1591
	/// <summary>
	/// Reads the Java static field on every access and wraps the object it holds, so nothing is
	/// cached on the managed side.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2117:UnrecognizedReflectionPattern",
		Justification = "https://github.com/xamarin/java.interop/issues/1174")]
	[Register ("NUMERIC_DATE_CONFIG")]
	public static global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? NumericDateConfig {
		get {
			const string __id = "NUMERIC_DATE_CONFIG.Lorg/apache/commons/net/ftp/FTPClientConfig;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Raw JNI handle of the UnixFTPEntryParser Java class, taken from _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
#pragma warning restore 1591

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives base-class helpers this type's member table, so lookups resolve against
		// UnixFTPEntryParser rather than its base.
		get { return _members; }
	}

	// Metadata.xml XPath protected property reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='UnixFTPEntryParser']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
	protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? DefaultConfiguration {
		// Calls getDefaultConfiguration on the Java object and wraps the returned FTPClientConfig,
		// and the wrapper takes over the local reference it receives.
		[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
		get {
			const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='UnixFTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
	public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
	{
		const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";

		// The Java string made from entry is held only for the call and freed in the finally. The
		// returned FTPFile reference is passed to its wrapper with TransferLocalRef.
		IntPtr native_entry = JNIEnv.NewString (entry);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_entry);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_entry);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='UnixFTPEntryParser']/constructor[@name='UnixFTPEntryParser' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe UnixFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the other constructors: an already bound wrapper is left as it is. With no
		// arguments there are no local references to clean up.
		if (Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='UnixFTPEntryParser']/constructor[@name='UnixFTPEntryParser' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern",
		Justification = "https://github.com/xamarin/java.interop/issues/1172")]
	[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
	public unsafe UnixFTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config goes to Java as a null reference. Otherwise only the raw Handle is
			// sent, so the GC.KeepAlive in the finally holds the config wrapper reachable until
			// both creation calls have finished.
			__args [0] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (config);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='UnixFTPEntryParser']/constructor[@name='UnixFTPEntryParser' and count(parameter)=2 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig'] and parameter[2][@type='boolean']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern",
		Justification = "https://github.com/xamarin/java.interop/issues/1172")]
	[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;Z)V", "")]
	public unsafe UnixFTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config, bool trimLeadingSpaces) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			// trimLeadingSpaces is passed as a JNI boolean. As in the one-argument constructor,
			// config is kept alive by the finally.
			__args [1] = new JniArgumentValue (trimLeadingSpaces);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;Z)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (config);
		}
	}

	/// <summary>
	/// Ties the JNI class name to this managed type; the constructors, methods and fields above
	/// resolve their ids through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/UnixFTPEntryParser", typeof (UnixFTPEntryParser));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
        // Gives the base Java.Lang.Object this binding's managed type, paired with ThresholdClass.
        get {return _members.ManagedPeerType; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The Java class handle matching ThresholdType.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Wraps an existing Java UnixFTPEntryParser without creating one; transfer decides whether the
	/// wrapper takes over the reference.
	/// </summary>
	protected UnixFTPEntryParser (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}

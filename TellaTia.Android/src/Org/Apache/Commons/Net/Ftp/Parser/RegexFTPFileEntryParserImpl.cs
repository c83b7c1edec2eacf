/*
 * Exposes the Java class org/apache/commons/net/ftp/parser/RegexFTPFileEntryParserImpl to C# by
 * forwarding each member over JNI. For a call made from C#, the wrapper turns the arguments into
 * JNI values and invokes the Java method through _members by its name and signature. It then turns
 * the returned reference back into a managed string, bool or wrapper. Calls from Java into a
 * managed override arrive at the static n_ methods, which find the managed peer for the incoming
 * handle and run the C# member; each callback delegate is built on first request and cached in a
 * static field. The invoker class lets an instance of this abstract type be wrapped when Java
 * hands one over.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Net.Ftp.Parser;

[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/RegexFTPFileEntryParserImpl", DoNotGenerateAcw=true)]
public abstract partial class RegexFTPFileEntryParserImpl : global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl {
	/// <summary>
	/// Cached callback delegate for getGroupCnt; it stays null until GetGetGroupCntHandler first
	/// runs, and is reused after that.
	/// </summary>
	static Delegate? cb_getGroupCnt;
#pragma warning disable 0169
	/// <summary>
	/// This handler is named in the Register attribute on GroupCnt's getter, and it supplies the
	/// delegate through which Java reaches a managed override of getGroupCnt. The delegate is
	/// created lazily with no lock.
	/// </summary>
	static Delegate GetGetGroupCntHandler ()
	{
		if (cb_getGroupCnt is null)
			cb_getGroupCnt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupCnt);
		return cb_getGroupCnt;
	}

	/// <summary>
	/// Resolves the managed peer from the Java this reference with DoNotTransfer, because the JNI
	/// caller still owns that reference, then returns the int from the managed GroupCnt.
	/// </summary>
	static int n_GetGroupCnt (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GroupCnt;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for getGroupsAsString, filled on first use by the handler below.
	/// </summary>
	static Delegate? cb_getGroupsAsString;
#pragma warning disable 0169
	static Delegate GetGetGroupsAsStringHandler ()
	{
		if (cb_getGroupsAsString is null)
			cb_getGroupsAsString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupsAsString);
		return cb_getGroupsAsString;
	}

	/// <summary>
	/// Java expects a jstring back, so the managed string is copied into a new Java string whose
	/// local reference becomes the return value.
	/// </summary>
	static IntPtr n_GetGroupsAsString (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GroupsAsString);
	}
#pragma warning restore 0169

#pragma warning disable 1591
	/// <summary>
	/// Raw JNI handle of the Java class, read from the shared _members table.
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
		// Hands base-class JNI helpers this type's member table, so field and method lookups
		// resolve against this Java class.
		get { return _members; }
	}

	#pragma warning disable 0169, 0649
	/// <summary>
	/// Mirrors the protected Java field _matcher_ directly. The managed side caches nothing, so
	/// each get reads the field again and wraps whatever object it holds at that moment.
	/// </summary>
	[Register ("_matcher_")]
	protected global::Java.Util.Regex.Matcher Matcher {
		get {
			const string __id = "_matcher_.Ljava/util/regex/Matcher;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef gives the wrapper the local reference from the field read, and the
			// wrapper takes charge of releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Matcher> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "_matcher_.Ljava/util/regex/Matcher;";
			// The local reference exists only for the store. The finally deletes it so repeated
			// sets do not fill the JNI local-reference table, while the Java field keeps the
			// object reachable on its own.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	#pragma warning restore 0169

	/// <summary>
	/// Wraps a Java object that already exists; transfer says whether the wrapper takes over the
	/// given reference.
	/// </summary>
	protected RegexFTPFileEntryParserImpl (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/constructor[@name='RegexFTPFileEntryParserImpl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe RegexFTPFileEntryParserImpl (string regex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means this wrapper is already bound to a Java object, so the
		// constructor returns rather than create a second one.
		if (Handle != IntPtr.Zero)
			return;

		// The regex is copied into a Java string whose local reference must outlive both creation
		// calls, so it is deleted only in the finally.
		IntPtr native_regex = JNIEnv.NewString (regex);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_regex);
			// Creation runs in three steps: StartCreateInstance allocates the Java object for the
			// runtime type from GetType(), SetHandle binds it to this wrapper, and
			// FinishCreateInstance runs the Java constructor with the same arguments. SetHandle
			// comes before FinishCreateInstance so the wrapper is already bound while the Java
			// constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_regex);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/constructor[@name='RegexFTPFileEntryParserImpl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[Register (".ctor", "(Ljava/lang/String;I)V", "")]
	public unsafe RegexFTPFileEntryParserImpl (string regex, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_regex = JNIEnv.NewString (regex);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_regex);
			// flags is a plain int and needs no reference, so only native_regex is cleaned up in
			// the finally.
			__args [1] = new JniArgumentValue (flags);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_regex);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='getGroupCnt' and count(parameter)=0]"
	public virtual unsafe int GroupCnt {
		// Calls getGroupCnt on the Java object. The int comes back by value, so there is no
		// reference to release.
		[Register ("getGroupCnt", "()I", "GetGetGroupCntHandler")]
		get {
			const string __id = "getGroupCnt.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='getGroupsAsString' and count(parameter)=0]"
	public virtual unsafe string? GroupsAsString {
		// GetString with TransferLocalRef converts the returned Java string into a managed one and
		// releases its local reference, so the caller gets a plain C# string.
		[Register ("getGroupsAsString", "()Ljava/lang/String;", "GetGetGroupsAsStringHandler")]
		get {
			const string __id = "getGroupsAsString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for group(int), filled on first use by GetGroup_IHandler.
	/// </summary>
	static Delegate? cb_group_I;
#pragma warning disable 0169
	static Delegate GetGroup_IHandler ()
	{
		if (cb_group_I is null)
			cb_group_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Group_I);
		return cb_group_I;
	}

	/// <summary>
	/// matchnum arrives as a plain int and passes straight through. The managed result is copied
	/// into a new Java string for the caller.
	/// </summary>
	static IntPtr n_Group_I (nint jnienv, nint native__this, int matchnum)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Group (matchnum));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='group' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("group", "(I)Ljava/lang/String;", "GetGroup_IHandler")]
	public virtual unsafe string? Group (int matchnum)
	{
		const string __id = "group.(I)Ljava/lang/String;";

		// The only argument is an int, so unlike the string-taking methods there is no local
		// reference to free and no try/finally.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (matchnum);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Cached callback delegate for matches(String), filled on first use.
	/// </summary>
	static Delegate? cb_matches_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetMatches_Ljava_lang_String_Handler ()
	{
		if (cb_matches_Ljava_lang_String_ is null)
			cb_matches_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Matches_Ljava_lang_String_);
		return cb_matches_Ljava_lang_String_;
	}

	/// <summary>
	/// The incoming string reference belongs to the Java caller, so it is read with DoNotTransfer
	/// and not deleted. The bool result goes back as a JNI boolean.
	/// </summary>
	static bool n_Matches_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_s)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.Matches (s);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("matches", "(Ljava/lang/String;)Z", "GetMatches_Ljava_lang_String_Handler")]
	public virtual unsafe bool Matches (string s)
	{
		const string __id = "matches.(Ljava/lang/String;)Z";

		// The Java string made from s lives only for this call and is deleted in the finally, even
		// when the Java method throws.
		IntPtr native_s = JNIEnv.NewString (s);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_s);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_s);
		}
	}

	/// <summary>
	/// Cached callback delegate for the one-argument setRegex.
	/// </summary>
	static Delegate? cb_setRegex_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRegex_Ljava_lang_String_Handler ()
	{
		if (cb_setRegex_Ljava_lang_String_ is null)
			cb_setRegex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetRegex_Ljava_lang_String_);
		return cb_setRegex_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the Java regex string without taking ownership, then returns the managed SetRegex
	/// result to Java.
	/// </summary>
	static bool n_SetRegex_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_regex)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var regex = JNIEnv.GetString (native_regex, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.SetRegex (regex);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='setRegex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setRegex", "(Ljava/lang/String;)Z", "GetSetRegex_Ljava_lang_String_Handler")]
	public virtual unsafe bool SetRegex (string regex)
	{
		const string __id = "setRegex.(Ljava/lang/String;)Z";

		// Returns the Java method's boolean unchanged; this wrapper adds no checks of its own on
		// regex.
		IntPtr native_regex = JNIEnv.NewString (regex);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_regex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_regex);
		}
	}

	/// <summary>
	/// Cached callback delegate for the two-argument setRegex, kept apart from the one-argument
	/// delegate because its JNI signature differs.
	/// </summary>
	static Delegate? cb_setRegex_Ljava_lang_String_I;
#pragma warning disable 0169
	static Delegate GetSetRegex_Ljava_lang_String_IHandler ()
	{
		if (cb_setRegex_Ljava_lang_String_I is null)
			cb_setRegex_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetRegex_Ljava_lang_String_I);
		return cb_setRegex_Ljava_lang_String_I;
	}

	/// <summary>
	/// Same as the one-argument callback, but flags is passed through as an int.
	/// </summary>
	static bool n_SetRegex_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_regex, int flags)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var regex = JNIEnv.GetString (native_regex, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.SetRegex (regex, flags);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='setRegex' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[Register ("setRegex", "(Ljava/lang/String;I)Z", "GetSetRegex_Ljava_lang_String_IHandler")]
	public virtual unsafe bool SetRegex (string regex, int flags)
	{
		const string __id = "setRegex.(Ljava/lang/String;I)Z";

		// Both arguments are packed in Java parameter order, regex first and then flags, to match
		// the signature in __id.
		IntPtr native_regex = JNIEnv.NewString (regex);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_regex);
			__args [1] = new JniArgumentValue (flags);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_regex);
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
        // Gives the base Java.Lang.Object the managed type this binding is registered for, paired
        // with ThresholdClass.
        get {return _members.ManagedPeerType; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The Java class handle that pairs with ThresholdType.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Ties the JNI class name to this managed type. Every field, method and constructor call above
	/// resolves its JNI id through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/RegexFTPFileEntryParserImpl", typeof (RegexFTPFileEntryParserImpl));
}

// This simple invoker class is required for this possibly-abstract JNI object to work.
// Without this, when attempting to access properties/methods later Android raises a
// AbstractMethodError exception complaining about missing abstract members.
[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/RegexFTPFileEntryParserImpl", DoNotGenerateAcw = true)]
internal class RegexFTPFileEntryParserImplInvoker : RegexFTPFileEntryParserImpl
{

	/// <summary>
	/// The invoker's only constructor, so the invoker always wraps an existing Java reference and
	/// never creates a Java object.
	/// </summary>
	public RegexFTPFileEntryParserImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

	/// <summary>
	/// A member table of its own, keyed to the invoker type, so calls made through this class look
	/// up members there rather than in the base's table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/RegexFTPFileEntryParserImpl", typeof (RegexFTPFileEntryParserImplInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
        get {return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='RegexFTPFileEntryParserImpl']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
	public unsafe override global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? p0)
	{
		// Implements ParseFTPEntry for a wrapped Java object by calling its parseFTPEntry with
		// InvokeAbstractObjectMethod. The returned FTPFile reference is wrapped with
		// TransferLocalRef, and the Java string made from p0 is freed in the finally.
		const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";

		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}

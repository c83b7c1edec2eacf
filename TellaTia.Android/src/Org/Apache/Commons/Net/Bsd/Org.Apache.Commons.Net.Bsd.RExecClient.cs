/*
 * Exposes the Java Apache Commons Net RExecClient to C#, on top of the SocketClient binding. The
 * rexec calls hand a user name, password and command to Java. The three stream properties return
 * the Java connection streams wrapped as System.IO.Stream objects. Calls from C# go through the
 * shared _members table. The n_ callbacks and their cached delegates let Java reach C# overrides
 * of the virtual members. RemoteVerificationEnabled has no callback and uses non-virtual calls, so
 * it runs the RExecClient version of the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Bsd;

[global::Android.Runtime.Register ("org/apache/commons/net/bsd/RExecClient", DoNotGenerateAcw=true)]
public class RExecClient : global::Org.Apache.Commons.Net.SocketClient {

	/// <summary>
	/// Mirrors the Java NULL_CHAR constant, the zero character. It is protected, so only subclasses
	/// can see it.
	/// </summary>
	[global::Android.Runtime.Register ("NULL_CHAR")]
	protected const char NullChar = '\0';

	/// <summary>
	/// Method table for the Java RExecClient class. The __id strings below must match its JNI
	/// signatures exactly.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/bsd/RExecClient", typeof (RExecClient));

	/// <summary>
	/// The `new` keyword hides SocketClient.class_ref, so this type resolves to the RExecClient
	/// Java class.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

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

	/// <summary>
	/// Wraps a Java object that already exists. The runtime uses this form when a Java RExecClient
	/// reaches managed code.
	/// </summary>
	protected RExecClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe RExecClient ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips the Java constructor when a Java object is already attached, for example when Java
		// created it first.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Creates the Java object, binds its reference to this peer, and only then runs the Java
		// no-argument constructor on it.
		global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached callback delegate for getErrorStream. It is built on first use.
	/// </summary>
	static Delegate? cb_getErrorStream;
#pragma warning disable 0169
	static Delegate GetGetErrorStreamHandler ()
	{
		if (cb_getErrorStream == null)
			cb_getErrorStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorStream);
		return cb_getErrorStream;
	}

	/// <summary>
	/// Called when Java asks for getErrorStream on an object with a managed override. The C# Stream
	/// that the override returns is adapted into a Java InputStream, and a new local reference to
	/// it goes back to Java.
	/// </summary>
	static IntPtr n_GetErrorStream (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Apache.Commons.Net.Bsd.RExecClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RExecClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.ErrorStream);
	}
#pragma warning restore 0169

	/// <summary>
	/// Every read of this property makes a fresh Java getErrorStream call, because nothing is
	/// cached here. InputStreamInvoker takes over the returned local reference and wraps it as a
	/// readable Stream.
	/// </summary>
	public virtual unsafe global::System.IO.Stream? ErrorStream {
		[global::Android.Runtime.Register ("getErrorStream", "()Ljava/io/InputStream;", "GetGetErrorStreamHandler")]
		get {
			const string __id = "getErrorStream.()Ljava/io/InputStream;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached callback delegate for getInputStream.
	/// </summary>
	static Delegate? cb_getInputStream;
#pragma warning disable 0169
	static Delegate GetGetInputStreamHandler ()
	{
		if (cb_getInputStream == null)
			cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
		return cb_getInputStream;
	}

	/// <summary>
	/// Adapts the Stream from a managed override into a Java InputStream handle for the Java
	/// caller.
	/// </summary>
	static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Apache.Commons.Net.Bsd.RExecClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RExecClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
	}
#pragma warning restore 0169

	/// <summary>
	/// Follows the same pattern as ErrorStream but reads Java getInputStream. Each access means
	/// another call into Java.
	/// </summary>
	public virtual unsafe global::System.IO.Stream? InputStream {
		[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
		get {
			const string __id = "getInputStream.()Ljava/io/InputStream;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached callback delegate for getOutputStream.
	/// </summary>
	static Delegate? cb_getOutputStream;
#pragma warning disable 0169
	static Delegate GetGetOutputStreamHandler ()
	{
		if (cb_getOutputStream == null)
			cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
		return cb_getOutputStream;
	}

	/// <summary>
	/// Uses OutputStreamAdapter instead of InputStreamAdapter, because Java expects an OutputStream
	/// here.
	/// </summary>
	static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Apache.Commons.Net.Bsd.RExecClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RExecClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
	}
#pragma warning restore 0169

	/// <summary>
	/// OutputStreamInvoker takes over the returned local reference and wraps the Java OutputStream
	/// as a writable Stream.
	/// </summary>
	public virtual unsafe global::System.IO.Stream? OutputStream {
		[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
		get {
			const string __id = "getOutputStream.()Ljava/io/OutputStream;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The property is not virtual and has an empty connector, so a managed subclass cannot
	/// override it. Both accessors use non-virtual calls, which always reach the RExecClient Java
	/// methods. The getter returns the Java boolean as it comes, and the setter sends value in a
	/// single argument slot.
	/// </summary>
	public unsafe bool RemoteVerificationEnabled {
		[global::Android.Runtime.Register ("isRemoteVerificationEnabled", "()Z", "")]
		get {
			const string __id = "isRemoteVerificationEnabled.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setRemoteVerificationEnabled", "(Z)V", "")]
		set {
			const string __id = "setRemoteVerificationEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for the three-string rexec.
	/// </summary>
	static Delegate? cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the user name, password and command back to C# strings without taking ownership,
	/// then calls the override.
	/// </summary>
	static void n_Rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password, IntPtr native_command)
	{
		global::Org.Apache.Commons.Net.Bsd.RExecClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RExecClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
		string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
		string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
		__this.Rexec (username, password, command);
	}
#pragma warning restore 0169

	/// <summary>
	/// The order is user name, password, command. All three are created as Java strings before the
	/// try block, and the finally block deletes each one, even when the Java call throws.
	/// </summary>
	[global::Android.Runtime.Register ("rexec", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Rexec (string? username, string? password, string? command)
	{
		const string __id = "rexec.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
		var native_username = JNIEnv.NewString (username);
		var native_password = JNIEnv.NewString (password);
		var native_command = JNIEnv.NewString (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_username);
			__args [1] = new JniArgumentValue (native_password);
			__args [2] = new JniArgumentValue (native_command);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
			JNIEnv.DeleteLocalRef (native_command);
		}
	}

	/// <summary>
	/// Cached callback delegate for the rexec overload that takes separateErrorStream.
	/// </summary>
	static Delegate? cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
	static Delegate GetRexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
	{
		if (cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
			cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z);
		return cb_rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
	}

	/// <summary>
	/// Same as the three-string callback, with separateErrorStream passed through unchanged.
	/// </summary>
	static void n_Rexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password, IntPtr native_command, bool separateErrorStream)
	{
		global::Org.Apache.Commons.Net.Bsd.RExecClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RExecClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
		string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
		string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
		__this.Rexec (username, password, command, separateErrorStream);
	}
#pragma warning restore 0169

	/// <summary>
	/// Adds separateErrorStream as a fourth JNI boolean slot. Otherwise it matches the
	/// three-argument rexec, including releasing each local reference in finally.
	/// </summary>
	[global::Android.Runtime.Register ("rexec", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "GetRexec_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler")]
	public virtual unsafe void Rexec (string? username, string? password, string? command, bool separateErrorStream)
	{
		const string __id = "rexec.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V";
		var native_username = JNIEnv.NewString (username);
		var native_password = JNIEnv.NewString (password);
		var native_command = JNIEnv.NewString (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_username);
			__args [1] = new JniArgumentValue (native_password);
			__args [2] = new JniArgumentValue (native_command);
			__args [3] = new JniArgumentValue (separateErrorStream);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
			JNIEnv.DeleteLocalRef (native_command);
		}
	}

}

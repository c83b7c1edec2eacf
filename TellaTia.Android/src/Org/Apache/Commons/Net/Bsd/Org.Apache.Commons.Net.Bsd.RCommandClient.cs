/*
 * Exposes the Java Apache Commons Net RCommandClient to C#, adding connect and rcommand calls on
 * top of the RExecClient binding. Each public method packs its arguments into JniArgumentValue
 * slots and calls the matching Java method through the shared _members table, then releases any
 * Java strings it created. Calls in the other direction go through the n_ callbacks. When Java
 * invokes one of these methods on an object whose managed type overrides it, the callback finds
 * the managed peer, converts the JNI arguments and calls the C# virtual. The Get…Handler methods
 * give Java those callbacks, and each one caches its delegate in a static field so it is built
 * only once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Bsd;

/// <summary>
/// Register ties this class to the Java type name, and DoNotGenerateAcw=true stops the build from
/// emitting a Java wrapper class, because the Java class already exists.
/// </summary>
[global::Android.Runtime.Register ("org/apache/commons/net/bsd/RCommandClient", DoNotGenerateAcw=true)]
public class RCommandClient : global::Org.Apache.Commons.Net.Bsd.RExecClient {

	/// <summary>
	/// MaxClientPort and MinClientPort mirror the Java MAX_CLIENT_PORT and MIN_CLIENT_PORT and mark
	/// the inclusive range 512 to 1023. Both ends lie below 1024, the range that systems by
	/// convention reserve for privileged processes.
	/// </summary>
	[global::Android.Runtime.Register ("MAX_CLIENT_PORT")]
	public const int MaxClientPort = 1023;

	[global::Android.Runtime.Register ("MIN_CLIENT_PORT")]
	public const int MinClientPort = 512;

	/// <summary>
	/// Looks up the Java class's constructor and methods by name plus JNI signature. Every __id
	/// string in this class must match the Java signature exactly, for example
	/// "connect.(Ljava/lang/String;ILjava/net/InetAddress;)V", or the lookup fails at run time.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/bsd/RCommandClient", typeof (RCommandClient));

	/// <summary>
	/// The `new` keyword hides RExecClient.class_ref, so code that refers to this type gets the
	/// RCommandClient Java class handle and not the base class handle.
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
	/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
	/// takes over the JNI reference or leaves it with the caller.
	/// </summary>
	protected RCommandClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe RCommandClient ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means the Java object already exists, as when Java constructed it and
		// only the managed peer is being built now. Running the Java constructor again would
		// create a second object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Allocates the Java object for this instance's actual runtime type, and SetHandle takes
		// over its local reference. FinishCreateInstance then runs the Java no-argument
		// constructor on that object. The handle has to be set between the two steps so that the
		// constructor runs on the object already bound to this peer.
		global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached callback delegate for Java connect(String,int,InetAddress). It stays null until the
	/// handler below first runs.
	/// </summary>
	static Delegate? cb_connect_Ljava_lang_String_ILjava_net_InetAddress_;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on Connect(string, …) names this method as its connector, so renaming
	/// it breaks how Java reaches a managed override. JNINativeWrapper.CreateDelegate wraps the
	/// callback so that managed exceptions are handled before control returns to Java.
	/// </summary>
	static Delegate GetConnect_Ljava_lang_String_ILjava_net_InetAddress_Handler ()
	{
		if (cb_connect_Ljava_lang_String_ILjava_net_InetAddress_ == null)
			cb_connect_Ljava_lang_String_ILjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Connect_Ljava_lang_String_ILjava_net_InetAddress_);
		return cb_connect_Ljava_lang_String_ILjava_net_InetAddress_;
	}

	/// <summary>
	/// DoNotTransfer leaves the JNI references owned by the Java caller. The hostname! only
	/// silences the nullable warning and adds no check, so an override can still receive null.
	/// </summary>
	static void n_Connect_Ljava_lang_String_ILjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostname, int port, IntPtr native_localAddr)
	{
		global::Org.Apache.Commons.Net.Bsd.RCommandClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RCommandClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer);
		global::Java.Net.InetAddress? localAddr = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_localAddr, JniHandleOwnership.DoNotTransfer)!;
		__this.Connect (hostname!, port, localAddr);
	}
#pragma warning restore 0169

	/// <summary>
	/// Converts hostname to a Java string and passes it with port and the handle of localAddr. A
	/// null localAddr reaches Java as null.
	/// </summary>
	[global::Android.Runtime.Register ("connect", "(Ljava/lang/String;ILjava/net/InetAddress;)V", "GetConnect_Ljava_lang_String_ILjava_net_InetAddress_Handler")]
	public virtual unsafe void Connect (string? hostname, int port, global::Java.Net.InetAddress? localAddr)
	{
		const string __id = "connect.(Ljava/lang/String;ILjava/net/InetAddress;)V";
		// native_hostname is a local reference owned by this method, so the finally block deletes
		// it even when the Java call throws. KeepAlive stops localAddr's wrapper from being
		// collected while Java still holds its raw handle.
		var native_hostname = JNIEnv.NewString (hostname);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_hostname);
			__args [1] = new JniArgumentValue (port);
			__args [2] = new JniArgumentValue ((localAddr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localAddr).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_hostname);
			global::System.GC.KeepAlive (localAddr);
		}
	}

	/// <summary>
	/// Cached callback delegate for the InetAddress overload of connect. It is filled the first
	/// time the handler below runs.
	/// </summary>
	static Delegate? cb_connect_Ljava_net_InetAddress_ILjava_net_InetAddress_;
#pragma warning disable 0169
	static Delegate GetConnect_Ljava_net_InetAddress_ILjava_net_InetAddress_Handler ()
	{
		if (cb_connect_Ljava_net_InetAddress_ILjava_net_InetAddress_ == null)
			cb_connect_Ljava_net_InetAddress_ILjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Connect_Ljava_net_InetAddress_ILjava_net_InetAddress_);
		return cb_connect_Ljava_net_InetAddress_ILjava_net_InetAddress_;
	}

	/// <summary>
	/// Resolves the managed peer and both address wrappers without taking ownership of the JNI
	/// references, then calls the C# override.
	/// </summary>
	static void n_Connect_Ljava_net_InetAddress_ILjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port, IntPtr native_localAddr)
	{
		global::Org.Apache.Commons.Net.Bsd.RCommandClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RCommandClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Net.InetAddress? localAddr = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_localAddr, JniHandleOwnership.DoNotTransfer)!;
		__this.Connect (host, port, localAddr);
	}
#pragma warning restore 0169

	/// <summary>
	/// Works like the string overload, except that the host is already a Java object. No string is
	/// created and nothing needs deleting. Both addresses travel as handles, with null sent as Java
	/// null, and both are kept alive until Java returns.
	/// </summary>
	[global::Android.Runtime.Register ("connect", "(Ljava/net/InetAddress;ILjava/net/InetAddress;)V", "GetConnect_Ljava_net_InetAddress_ILjava_net_InetAddress_Handler")]
	public virtual unsafe void Connect (global::Java.Net.InetAddress? host, int port, global::Java.Net.InetAddress? localAddr)
	{
		const string __id = "connect.(Ljava/net/InetAddress;ILjava/net/InetAddress;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
			__args [1] = new JniArgumentValue (port);
			__args [2] = new JniArgumentValue ((localAddr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localAddr).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (host);
			global::System.GC.KeepAlive (localAddr);
		}
	}

	/// <summary>
	/// Cached callback delegate for the three-string rcommand.
	/// </summary>
	static Delegate? cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Turns the three JNI strings back into C# strings, in the same order as the Java signature,
	/// before calling the override.
	/// </summary>
	static void n_Rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localUsername, IntPtr native_remoteUsername, IntPtr native_command)
	{
		global::Org.Apache.Commons.Net.Bsd.RCommandClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RCommandClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? localUsername = JNIEnv.GetString (native_localUsername, JniHandleOwnership.DoNotTransfer);
		string? remoteUsername = JNIEnv.GetString (native_remoteUsername, JniHandleOwnership.DoNotTransfer);
		string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
		__this.Rcommand (localUsername, remoteUsername, command);
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes the local user, remote user and command to Java in that order. Swapping two of them
	/// would still compile but would change what Java receives.
	/// </summary>
	[global::Android.Runtime.Register ("rcommand", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void Rcommand (string? localUsername, string? remoteUsername, string? command)
	{
		const string __id = "rcommand.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
		// Each NewString creates a local reference, and the finally block releases each one after
		// the Java call returns or throws.
		var native_localUsername = JNIEnv.NewString (localUsername);
		var native_remoteUsername = JNIEnv.NewString (remoteUsername);
		var native_command = JNIEnv.NewString (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_localUsername);
			__args [1] = new JniArgumentValue (native_remoteUsername);
			__args [2] = new JniArgumentValue (native_command);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_localUsername);
			JNIEnv.DeleteLocalRef (native_remoteUsername);
			JNIEnv.DeleteLocalRef (native_command);
		}
	}

	/// <summary>
	/// Cached callback delegate for the rcommand overload that takes the boolean
	/// separateErrorStream.
	/// </summary>
	static Delegate? cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
	static Delegate GetRcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
	{
		if (cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
			cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z);
		return cb_rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
	}

	/// <summary>
	/// Same as the three-string callback, except that separateErrorStream arrives as a plain bool
	/// and needs no conversion.
	/// </summary>
	static void n_Rcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_localUsername, IntPtr native_remoteUsername, IntPtr native_command, bool separateErrorStream)
	{
		global::Org.Apache.Commons.Net.Bsd.RCommandClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Bsd.RCommandClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? localUsername = JNIEnv.GetString (native_localUsername, JniHandleOwnership.DoNotTransfer);
		string? remoteUsername = JNIEnv.GetString (native_remoteUsername, JniHandleOwnership.DoNotTransfer);
		string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
		__this.Rcommand (localUsername, remoteUsername, command, separateErrorStream);
	}
#pragma warning restore 0169

	/// <summary>
	/// Puts separateErrorStream as a JNI boolean in a fourth slot, so the stack buffer holds 4
	/// arguments. Apart from that it matches the three-argument overload.
	/// </summary>
	[global::Android.Runtime.Register ("rcommand", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "GetRcommand_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler")]
	public virtual unsafe void Rcommand (string? localUsername, string? remoteUsername, string? command, bool separateErrorStream)
	{
		const string __id = "rcommand.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V";
		var native_localUsername = JNIEnv.NewString (localUsername);
		var native_remoteUsername = JNIEnv.NewString (remoteUsername);
		var native_command = JNIEnv.NewString (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_localUsername);
			__args [1] = new JniArgumentValue (native_remoteUsername);
			__args [2] = new JniArgumentValue (native_command);
			__args [3] = new JniArgumentValue (separateErrorStream);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_localUsername);
			JNIEnv.DeleteLocalRef (native_remoteUsername);
			JNIEnv.DeleteLocalRef (native_command);
		}
	}

}

/*
 * Lets managed code create and inspect a Java runtime exception. Both constructors build the Java
 * exception through JNI from a message, and optionally a root cause, and bind it to this object.
 * RootCause reads the cause back through a deprecated Java getter. The handler getter and
 * n_GetRootCause let Java reach a managed override of that getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser;

[global::Android.Runtime.Register("org/apache/commons/net/ftp/parser/ParserInitializationException", DoNotGenerateAcw=true)]
public partial class ParserInitializationException : global::Java.Lang.RuntimeException {

	/// <summary>
	/// JNI class handle of the Java exception class, taken from this type's member table.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base class at this exception's Java class when it resolves constructors and
	/// methods.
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
	/// Wraps an existing Java exception object. transfer says whether the given reference is taken
	/// over.
	/// </summary>
	protected ParserInitializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// One shared table that maps the Java class to this type and serves every call below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/ParserInitializationException", typeof (ParserInitializationException));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ParserInitializationException']/constructor[@name='ParserInitializationException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe ParserInitializationException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a Java object is already bound, so no second exception object is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// The message is copied into a Java string under a local reference. The finally block
		// deletes that reference once the constructor call is done.
		var native_message = JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Slot 0 carries the message, matching the single String in the signature
			// "(Ljava/lang/String;)V".
			__args [0] = new JniArgumentValue (native_message);
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// Frees the message string even if creating the Java exception throws.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ParserInitializationException']/constructor[@name='ParserInitializationException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
	public unsafe ParserInitializationException (string? message, global::Java.Lang.Throwable? rootCause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		var native_message = JNIEnv.NewString (message);
		try {
			// Two slots, in signature order: index 0 is the message String and index 1 is the
			// Throwable cause.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_message);
			// A null rootCause is sent as a zero handle, so the Java exception gets a null cause.
			__args [1] = new JniArgumentValue (rootCause == null ? IntPtr.Zero : rootCause.Handle);
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
			// Both cleanups run together: the message's local reference is released, and rootCause
			// is kept reachable until the Java call has returned.
			global::System.GC.KeepAlive (rootCause);
		}
	}

	/// <summary>
	/// Delegate for Java calls into getRootCause. It is built on first request and kept for later
	/// calls.
	/// </summary>
	static Delegate? cb_getRootCause;
#pragma warning disable 0169
	[System.Obsolete]
	static Delegate GetGetRootCauseHandler ()
	{
		if (cb_getRootCause == null)
			cb_getRootCause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootCause);
		return cb_getRootCause;
	}

	[System.Obsolete]
	static IntPtr n_GetRootCause (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed wrapper without taking the caller's reference. It returns the virtual
		// RootCause, which may be overridden, to Java as a new local reference.
		var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.ParserInitializationException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.RootCause);
	}
#pragma warning restore 0169

	[global::System.Obsolete ("deprecated")]
	public virtual unsafe global::Java.Lang.Throwable? RootCause {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ParserInitializationException']/method[@name='getRootCause' and count(parameter)=0]"
		[Register ("getRootCause", "()Ljava/lang/Throwable;", "GetGetRootCauseHandler")]
		get {
			const string __id = "getRootCause.()Ljava/lang/Throwable;";
			// Calls the deprecated Java getter with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned local reference is taken over by the wrapper. A null result from Java
			// stays null, as the nullable type allows.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}

/*
 * Exposes the Java Apache Commons Net CharGenUDPClient, a datagram client, to C#. Send sends to a
 * host, either on the default port or on a given one, and Receive returns the bytes of a reply as
 * a managed array. The class is sealed and its methods register no callbacks, so every call goes
 * straight from C# to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Chargen;

[global::Android.Runtime.Register ("org/apache/commons/net/chargen/CharGenUDPClient", DoNotGenerateAcw=true)]
public sealed class CharGenUDPClient : global::Org.Apache.Commons.Net.DatagramSocketClient {

	/// <summary>
	/// ChargenPort and DefaultPort hold the same value, 19. The constants that follow name the
	/// other ports that the Java class exposes.
	/// </summary>
	[global::Android.Runtime.Register ("CHARGEN_PORT")]
	public const int ChargenPort = 19;

	[global::Android.Runtime.Register ("DEFAULT_PORT")]
	public const int DefaultPort = 19;

	[global::Android.Runtime.Register ("NETSTAT_PORT")]
	public const int NetstatPort = 15;

	[global::Android.Runtime.Register ("QUOTE_OF_DAY_PORT")]
	public const int QuoteOfDayPort = 17;

	[global::Android.Runtime.Register ("SYSTAT_PORT")]
	public const int SystatPort = 11;

	/// <summary>
	/// Method table for the Java CharGenUDPClient class, used by the constructor, Receive and both
	/// Send overloads.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/chargen/CharGenUDPClient", typeof (CharGenUDPClient));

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
	/// Internal rather than protected, because the class is sealed and cannot be subclassed. It
	/// wraps an existing Java object.
	/// </summary>
	internal CharGenUDPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe CharGenUDPClient ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips the Java constructor when a Java object is already attached to this peer.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Java returns a local reference to a byte array. GetArray copies its contents into a new
	/// managed byte[] and, through TransferLocalRef, takes over and releases that reference. The
	/// return type is nullable to cover a null Java result.
	/// </summary>
	[global::Android.Runtime.Register ("receive", "()[B", "")]
	public unsafe byte[]? Receive ()
	{
		const string __id = "receive.()[B";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// A null host reaches Java as null. KeepAlive holds the wrapper until the call returns, so its
	/// handle stays valid.
	/// </summary>
	[global::Android.Runtime.Register ("send", "(Ljava/net/InetAddress;)V", "")]
	public unsafe void Send (global::Java.Net.InetAddress? host)
	{
		const string __id = "send.(Ljava/net/InetAddress;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (host);
		}
	}

	/// <summary>
	/// Same as the one-argument Send, plus the port as a JNI int in the second slot. No range check
	/// is done here.
	/// </summary>
	[global::Android.Runtime.Register ("send", "(Ljava/net/InetAddress;I)V", "")]
	public unsafe void Send (global::Java.Net.InetAddress? host, int port)
	{
		const string __id = "send.(Ljava/net/InetAddress;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
			__args [1] = new JniArgumentValue (port);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (host);
		}
	}

}

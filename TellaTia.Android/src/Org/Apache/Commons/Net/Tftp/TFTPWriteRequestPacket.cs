/*
 * Binds the Java packet class for a TFTP write request. The public constructor converts the file
 * name to a Java string and passes the destination address, port, file name and mode in the order
 * the JNI signature lists them. It then creates the Java object and binds it to this instance. The
 * internal constructor only wraps an existing Java object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Tftp {

	[global::Android.Runtime.Register ("org/apache/commons/net/tftp/TFTPWriteRequestPacket", DoNotGenerateAcw=true)]
	public sealed class TFTPWriteRequestPacket : TFTPRequestPacket {
		static readonly  JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/tftp/TFTPWriteRequestPacket", typeof (TFTPWriteRequestPacket));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal so that only this assembly wraps existing Java handles into this type.
		/// </summary>
		internal TFTPWriteRequestPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/net/InetAddress;ILjava/lang/String;I)V", "")]
		public unsafe TFTPWriteRequestPacket (global::Java.Net.InetAddress destination, int port, string fileName, int mode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, so no second packet object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The local string reference created here is released in the finally block, whether or
			// not construction succeeds.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null destination is passed to Java as a null reference, IntPtr.Zero, instead
				// of being dereferenced.
				__args [0] = new JniArgumentValue (((object) destination) == null ? IntPtr.Zero : ((global::Java.Lang.Object) destination).Handle);
				__args [1] = new JniArgumentValue (port);
				__args [2] = new JniArgumentValue (native_fileName);
				__args [3] = new JniArgumentValue (mode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/net/InetAddress;ILjava/lang/String;I)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance completes construction with
				// the same signature and arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/net/InetAddress;ILjava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				// Keeps the destination wrapper reachable until the JNI calls return, so its
				// handle cannot be released while Java is using it.
				global::System.GC.KeepAlive (destination);
			}
		}

	}
}

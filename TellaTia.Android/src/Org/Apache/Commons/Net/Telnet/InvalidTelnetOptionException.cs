/*
 * Wraps the Java exception for an invalid telnet option so it can be created and caught from
 * managed code. The public constructor builds a new Java exception from a message and an option
 * code. The protected constructor wraps an exception object that already exists on the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {

	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/InvalidTelnetOptionException", DoNotGenerateAcw=true)]
	public class InvalidTelnetOptionException : global::Java.Lang.Exception {
		static readonly  JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/InvalidTelnetOptionException", typeof (InvalidTelnetOptionException));

		/// <summary>
		/// Handle of the bound Java exception class, read from the shared peer-member table.
		/// </summary>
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

		protected InvalidTelnetOptionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe InvalidTelnetOptionException (string message, int optcode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound here, so no second exception
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string must become a Java string before it can be passed as the
			// Ljava/lang/String; argument.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (optcode);
				// The runtime type is passed so a managed subclass gets its own Java class
				// instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Runs even when construction throws, so this call's local string reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}

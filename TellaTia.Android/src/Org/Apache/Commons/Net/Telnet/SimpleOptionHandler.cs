/*
 * Binds the Java SimpleOptionHandler, whose telnet option code is chosen by the caller. One
 * constructor takes only the option code. The other adds initlocal, initremote, acceptlocal and
 * acceptremote after the code. Each constructor creates the Java object through JNI, passing its
 * arguments in the order given by its signature string, and binds the result to this instance. The
 * protected constructor instead wraps a Java object that already exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {

	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/SimpleOptionHandler", DoNotGenerateAcw=true)]
	public class SimpleOptionHandler : TelnetOptionHandler {
		static readonly  JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/SimpleOptionHandler", typeof (SimpleOptionHandler));

		/// <summary>
		/// Handle of the Java SimpleOptionHandler class object, taken from the peer-member table.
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

		/// <summary>
		/// Tells the base class which Java class and managed type this binding maps to, so
		/// inherited calls can tell this type from a managed subclass.
		/// </summary>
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

		protected SimpleOptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe SimpleOptionHandler (int optcode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (optcode);
			// Using the runtime type lets a managed subclass create its own Java class rather than
			// SimpleOptionHandler.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
			// The handle must be set before FinishCreateInstance, which completes construction
			// with the same "(I)V" signature and arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		[Register (".ctor", "(IZZZZ)V", "")]
		public unsafe SimpleOptionHandler (int optcode, bool initlocal, bool initremote, bool acceptlocal, bool acceptremote) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Five slots for the "(IZZZZ)V" signature: the option code first, then the four flags
			// in Java parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (optcode);
			__args [1] = new JniArgumentValue (initlocal);
			__args [2] = new JniArgumentValue (initremote);
			__args [3] = new JniArgumentValue (acceptlocal);
			__args [4] = new JniArgumentValue (acceptremote);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZZZZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZZZZ)V", this, __args);
		}

	}
}

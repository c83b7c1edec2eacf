/*
 * Exposes the Java telnet echo option handler to managed code. Each public constructor creates the
 * matching Java object through JNI and binds it to this instance, and the overridden peer members
 * point inherited calls at that Java class. The four-flag constructor passes initlocal,
 * initremote, acceptlocal and acceptremote in the order the "(ZZZZ)V" signature expects, so
 * reordering the argument slots would swap what each flag controls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {

	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/EchoOptionHandler", DoNotGenerateAcw=true)]
	public class EchoOptionHandler : TelnetOptionHandler {
		static readonly  JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/EchoOptionHandler", typeof (EchoOptionHandler));

		/// <summary>
		/// Handle of the Java class object this type is bound to, taken from the shared peer-member
		/// table.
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

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this instance takes over the given reference.
		/// </summary>
		protected EchoOptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe EchoOptionHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, and creating
			// a second one would leave it unowned.
			if (Handle != IntPtr.Zero)
				return;
			// Passing the runtime type lets a managed subclass get its own Java class instantiated
			// rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the returned local reference before FinishCreateInstance, which needs the
			// handle set to complete construction with the same signature and arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(ZZZZ)V", "")]
		public unsafe EchoOptionHandler (bool initlocal, bool initremote, bool acceptlocal, bool acceptremote) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (initlocal);
			__args [1] = new JniArgumentValue (initremote);
			__args [2] = new JniArgumentValue (acceptlocal);
			__args [3] = new JniArgumentValue (acceptremote);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZZZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZZZ)V", this, __args);
		}

	}
}

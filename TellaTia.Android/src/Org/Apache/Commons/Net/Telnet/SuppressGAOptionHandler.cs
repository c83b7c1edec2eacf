/*
 * Exposes the Java handler for the suppress-go-ahead telnet option. The parameterless constructor
 * and the four-flag constructor each create a Java object and bind it to this instance. The flag
 * constructor passes initlocal, initremote, acceptlocal and acceptremote in that order to match
 * "(ZZZZ)V". The protected constructor wraps an existing Java object, and the peer members route
 * inherited calls to this Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {

	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/SuppressGAOptionHandler", DoNotGenerateAcw=true)]
	public class SuppressGAOptionHandler : TelnetOptionHandler {
		static readonly  JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/SuppressGAOptionHandler", typeof (SuppressGAOptionHandler));

		/// <summary>
		/// Handle of the Java SuppressGAOptionHandler class object from the shared peer members.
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
		/// Used to wrap an existing Java object; transfer decides whether this instance takes over
		/// the reference.
		/// </summary>
		protected SuppressGAOptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SuppressGAOptionHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be bound to this instance, and creating another would
			// leave it unowned.
			if (Handle != IntPtr.Zero)
				return;
			// The runtime type is passed so a managed subclass instantiates its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the returned local reference before construction is completed
			// with the same signature.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(ZZZZ)V", "")]
		public unsafe SuppressGAOptionHandler (bool initlocal, bool initremote, bool acceptlocal, bool acceptremote) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Four slots in Java parameter order; swapping two would exchange the meaning of those
			// flags on the Java side.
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

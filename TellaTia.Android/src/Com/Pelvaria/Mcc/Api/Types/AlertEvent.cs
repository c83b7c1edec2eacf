/*
 * Binds a Java alert event type so managed code can receive and pass its instances. A static
 * peer-members table is keyed by the JNI name. It supplies the class handle, the runtime's member
 * lookup and the threshold class and type. The protected constructor wraps references that Java
 * has already created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Types {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.types']/class[@name='AlertEvent']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/types/AlertEvent", DoNotGenerateAcw=true)]
	public partial class AlertEvent : global::Java.Lang.Object {
		/// <summary>
		/// Ties the registered JNI path to typeof(AlertEvent). Every getter below depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/types/AlertEvent", typeof (AlertEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type reported to the base object. It is compared with an instance's actual
		/// type when calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Receives the JNI handle and the ownership rule from the runtime.
		/// </summary>
		protected AlertEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

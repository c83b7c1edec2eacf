/*
 * Presents a Java telephony manager class to C# as a managed peer object. A static peer-members
 * table resolves the JNI class. The overrides hand that table, the class handle and the managed
 * type to the Java.Lang.Object base so calls route to this class. Instances are created by the
 * runtime from existing Java references, through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib.Telephony {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.datacollectorlib.telephony']/class[@name='PelvariaTelephonyManager']"
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager", DoNotGenerateAcw=true)]
	public partial class PelvariaTelephonyManager : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class path and typeof this class. Every lookup for this binding starts
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager", typeof (PelvariaTelephonyManager));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Kept out of IntelliSense and debugger views. Without this override the base class's
		/// table would be used for member lookups.
		/// </summary>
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper owns
		/// it.
		/// </summary>
		protected PelvariaTelephonyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

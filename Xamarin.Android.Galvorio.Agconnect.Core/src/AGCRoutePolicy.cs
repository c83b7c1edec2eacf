/*
 * Gives .NET code a Java.Lang.Object wrapper for the Java class registered as AGCRoutePolicy.
 * Register ties the managed type to that JNI name. DoNotGenerateAcw means no Java callable wrapper
 * is made, since the Java class already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.agconnect']/class[@name='AGCRoutePolicy']"
	[global::Android.Runtime.Register ("com/galvorio/agconnect/AGCRoutePolicy", DoNotGenerateAcw=true)]
	public partial class AGCRoutePolicy : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI name and this managed type; all four members below read their values from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/AGCRoutePolicy", typeof (AGCRoutePolicy));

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor the runtime uses when a Java object of this class reaches managed code;
		/// transfer sets ownership of the reference.
		/// </summary>
		protected AGCRoutePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

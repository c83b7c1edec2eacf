/*
 * Managed wrapper over a Java location-source class from the data collector library. It is tied to
 * that class by the Register name. The DoNotGenerateAcw flag keeps an Android callable wrapper
 * from being produced. It declares no API members, only the peer plumbing shared with
 * Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib.DataSources {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='NetworkLocationSource']"
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/dataSources/NetworkLocationSource", DoNotGenerateAcw=true)]
	public partial class NetworkLocationSource : global::Java.Lang.Object {
		/// <summary>
		/// This is the single cached source for the JNI class handle and the managed peer type used
		/// by the properties below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/datacollectorlib/dataSources/NetworkLocationSource", typeof (NetworkLocationSource));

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
			// The same handle as class_ref; the base peer type reads it when deciding how JNI
			// calls on this object are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used to wrap a Java object that already exists. The transfer
		/// argument states who owns and releases the reference.
		/// </summary>
		protected NetworkLocationSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

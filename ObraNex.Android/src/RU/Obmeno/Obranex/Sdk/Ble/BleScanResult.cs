/*
 * Managed wrapper for a Java BleScanResult object, exposing no members of its own. The class is
 * sealed and its only constructor is internal, so outside this assembly a wrapper comes only from
 * a handle the Java side passes back; it cannot be created or subclassed there.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obmeno.Obranex.Sdk.Ble {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk.ble']/class[@name='BleScanResult']"
	[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/ble/BleScanResult", DoNotGenerateAcw=true)]
	public sealed partial class BleScanResult : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference that class_ref, JniPeerMembers and ThresholdClass
		/// return.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obmeno/obranex/sdk/ble/BleScanResult", typeof (BleScanResult));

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
		/// Wraps an existing handle; transfer decides whether the JNI reference becomes owned by
		/// this wrapper.
		/// </summary>
		internal BleScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

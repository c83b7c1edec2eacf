/*
 * Exposes one static Java function that turns a list of BleScanResult objects into a list of
 * PositionRequestJson.BleSignal objects. The work is done entirely in Java; this class only
 * marshals the list across the boundary and back.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace RU.Obmeno.Obranex.Sdk.Ble {
	/// <summary>
	/// <para>[Function corresponds to Java class <c>PositionRequestJsonKt</c>]</para>
	/// </summary>
	/// <java-name>
	/// ru/obmeno/obranex/sdk/ble/PositionRequestJsonKt
	/// </java-name>
	[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/ble/PositionRequestJsonKt", DoNotGenerateAcw=true)]
	public sealed class PositionRequestJsonKt : global::Java.Lang.Object {

		/// <summary>
		/// Peer table for the Java class that holds the static function; ToBleSignals looks up its
		/// method here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obmeno/obranex/sdk/ble/PositionRequestJsonKt", typeof (PositionRequestJsonKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; no public constructor is declared.
		/// </summary>
		internal PositionRequestJsonKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// toBleSignals
		/// </java-name>
		[global::Android.Runtime.Register ("toBleSignals", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>? ToBleSignals (global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.BleScanResult>? obj)
		{
			// The key gives one List parameter and a List return type, so one argument slot is
			// used below.
			const string __id = "toBleSignals.(Ljava/util/List;)Ljava/util/List;";
			// The managed scan results are passed as a temporary Java list whose local reference
			// is freed in the finally block.
			IntPtr native_obj = global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.BleScanResult>.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				// Static call, so no instance is involved; it is resolved against the class
				// handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java list is wrapped as IList<BleSignal>, and the wrapper takes
				// ownership of its reference.
				return global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary list reference and keeps the input alive until the call has
				// finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_obj);
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}

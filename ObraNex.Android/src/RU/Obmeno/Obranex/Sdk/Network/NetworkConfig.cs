/*
 * Managed wrapper for the Java NetworkConfig class. Besides wrapping a handle that comes from
 * Java, it can create a new Java object through the class's no-argument constructor: the managed
 * constructor starts with no handle, creates the Java instance and takes over its reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obmeno.Obranex.Sdk.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk.network']/class[@name='NetworkConfig']"
	[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/network/NetworkConfig", DoNotGenerateAcw=true)]
	public sealed partial class NetworkConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obmeno/obranex/sdk/network/NetworkConfig", typeof (NetworkConfig));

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

		internal NetworkConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obmeno.obranex.sdk.network']/class[@name='NetworkConfig']/constructor[@name='NetworkConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: no parameters and a void return.
			const string __id = "()V";

			// A handle that is already set means the Java object exists and this wrapper is being
			// attached to it; creating another here would leave two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through the ()V constructor, for the wrapper's runtime
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper now owns the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, once this wrapper already holds the new handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}

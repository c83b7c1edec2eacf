/*
 * Wraps a Java object, created from an Android Context, whose single property returns a
 * DeviceDetailsModel. The static _members instance finds the Java class and caches the getter's
 * method ID for all wrappers of this type. The constructor binds each new wrapper to its own Java
 * instance. Apart from that handle the wrapper keeps no state, so every read goes back to Java.
 */
using System;
using Android.Runtime;
using Com.Pelvaria.Datacollectorlib.Model;
using Java.Interop;
using Java.Lang;
using ReactiveX.Subjects;

namespace Com.Pelvaria.Datacollectorlib.DataSources {
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/dataSources/DeviceDetailsSource", DoNotGenerateAcw=true)]
	public sealed partial class DeviceDetailsSource : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object. transfer decides whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		internal DeviceDetailsSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/dataSources/DeviceDetailsSource", typeof (DeviceDetailsSource));

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeviceDetailsSource (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference here instead of an error.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds the new local reference to this wrapper, which then owns it, before
				// FinishCreateInstance completes creation against it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// context stays reachable until the constructor call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.DeviceDetailsModel DeviceDetailsSnapshot {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getDeviceDetailsSnapshot", "()Lcom/pelvaria/datacollectorlib/model/DeviceDetailsModel;", "")]
			get {
				const string __id = "getDeviceDetailsSnapshot.()Lcom/pelvaria/datacollectorlib/model/DeviceDetailsModel;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Every read repeats the JNI call and wraps the returned object as a
				// DeviceDetailsModel; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.DeviceDetailsModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

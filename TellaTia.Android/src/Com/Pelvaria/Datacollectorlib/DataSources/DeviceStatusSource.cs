/*
 * Wraps a Java object built from an Android Context and forwards four members to it: a
 * BehaviorSubject getter, a DeviceStatusModel getter, and a pair of void calls that start and stop
 * battery monitoring. Every member call goes nonvirtually through the static _members cache shared
 * by all wrappers of this type. The C# side keeps only the Java handle. Whether the subject emits
 * before MonitorBatteryChanges is called, and what repeated or unmatched start and stop calls do,
 * is decided in Java, not here.
 */
using System;
using Android.Runtime;
using Com.Pelvaria.Datacollectorlib.Model;
using Java.Interop;
using Java.Lang;
using ReactiveX.Subjects;

namespace Com.Pelvaria.Datacollectorlib.DataSources {
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/dataSources/DeviceStatusSource", DoNotGenerateAcw=true)]
	public sealed partial class DeviceStatusSource : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference owned by _members; do not delete it.
		/// </summary>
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
		/// The runtime uses this to wrap an existing Java object; transfer says who owns the
		/// incoming reference.
		/// </summary>
		internal DeviceStatusSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// _members resolves the __id keys below by their text, so each key must match a Java
		/// method name and JNI signature of this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/dataSources/DeviceStatusSource", typeof (DeviceStatusSource));

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeviceStatusSource (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so construction stops without
			// making another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed through as IntPtr.Zero, not rejected.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// This wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs against it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive until the JNI constructor calls finish.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::ReactiveX.Subjects.BehaviorSubject BatteryObservable {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getBatteryObservable", "()Lio/reactivex/subjects/BehaviorSubject;", "")]
			get {
				// ()Lio/reactivex/subjects/BehaviorSubject; declares the RxJava BehaviorSubject
				// class as the return type.
				const string __id = "getBatteryObservable.()Lio/reactivex/subjects/BehaviorSubject;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The subject is returned as the non-generic wrapper, so the items it emits arrive
				// untyped on the C# side.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.BehaviorSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.DeviceStatusModel DeviceStatusSnapshot {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getDeviceStatusSnapshot", "()Lcom/pelvaria/datacollectorlib/model/DeviceStatusModel;", "")]
			get {
				const string __id = "getDeviceStatusSnapshot.()Lcom/pelvaria/datacollectorlib/model/DeviceStatusModel;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read makes a new JNI call and wraps its result as a DeviceStatusModel.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.DeviceStatusModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// No arguments and no result: the call only triggers work in Java. A Java exception thrown
		/// there surfaces through the JNI invoke as a managed exception.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("monitorBatteryChanges", "()V", "")]
		public unsafe void MonitorBatteryChanges ()
		{
			const string __id = "monitorBatteryChanges.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Separate from MonitorBatteryChanges; nothing here checks that monitoring was started
		/// before this is called.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("stopMonitoringBatteryChanges", "()V", "")]
		public unsafe void StopMonitoringBatteryChanges ()
		{
			const string __id = "stopMonitoringBatteryChanges.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}

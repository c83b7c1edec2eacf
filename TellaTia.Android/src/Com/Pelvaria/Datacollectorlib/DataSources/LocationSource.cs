/*
 * Wraps a Java object built from an Android Context and forwards its location members. Three
 * getters return either a LocationModel wrapper or a raw Android Location. One property reads and
 * writes a BehaviorSubject, and three void calls reset, start and stop. The static _members cache,
 * shared across all instances, resolves each Java member once by name and signature, and every
 * call here is nonvirtual against that class. Only the Java handle lives on the C# side, so any
 * state that start, stop and reset change lives in the Java object.
 */
using System;
using Android.Locations;
using Android.Runtime;
using Com.Pelvaria.Datacollectorlib.Model;
using Java.Interop;
using Java.Lang;
using ReactiveX.Subjects;

namespace Com.Pelvaria.Datacollectorlib.DataSources {
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/dataSources/LocationSource", DoNotGenerateAcw=true)]
	public sealed partial class LocationSource : global::Java.Lang.Object {
		/// <summary>
		/// JNI reference to this Java class, owned by _members.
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
		/// The runtime calls this when a Java LocationSource handle needs a managed wrapper;
		/// transfer sets ownership of that handle.
		/// </summary>
		internal LocationSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared cache of the class lookup and method IDs for every LocationSource wrapper. Each
		/// __id below must match a Java member exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/dataSources/LocationSource", typeof (LocationSource));

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LocationSource (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound means the Java object exists, so it is not created
			// twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Ownership of the local reference passes to this wrapper before creation is
				// finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Prevents context from being collected before the JNI constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.LocationModel LastKnownGpsLocation {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getLastKnownGpsLocation", "()Lcom/pelvaria/datacollectorlib/model/LocationModel;", "")]
			get {
				const string __id = "getLastKnownGpsLocation.()Lcom/pelvaria/datacollectorlib/model/LocationModel;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java result as a LocationModel on each read; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.LocationModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.LocationModel LastKnownLocation {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getLastKnownLocation", "()Lcom/pelvaria/datacollectorlib/model/LocationModel;", "")]
			get {
				const string __id = "getLastKnownLocation.()Lcom/pelvaria/datacollectorlib/model/LocationModel;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion as LastKnownGpsLocation, but through a different Java getter.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.LocationModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the two getters above, this returns the platform's Android.Locations.Location
		/// wrapper and not a LocationModel, so its signature names android/location/Location.
		/// </summary>
		public unsafe global::Android.Locations.Location LastKnownLocationRaw {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getLastKnownLocationRaw", "()Landroid/location/Location;", "")]
			get {
				const string __id = "getLastKnownLocationRaw.()Landroid/location/Location;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both the getter and the setter go straight to Java; nothing is cached on this side.
		/// </summary>
		public unsafe global::ReactiveX.Subjects.BehaviorSubject LocationObservable {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getLocationObservable", "()Lio/reactivex/subjects/BehaviorSubject;", "")]
			get {
				const string __id = "getLocationObservable.()Lio/reactivex/subjects/BehaviorSubject;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.BehaviorSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("setLocationObservable", "(Lio/reactivex/subjects/BehaviorSubject;)V", "")]
			set {
				// (Lio/reactivex/subjects/BehaviorSubject;)V takes one subject and returns void.
				const string __id = "setLocationObservable.(Lio/reactivex/subjects/BehaviorSubject;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a null Java reference instead of throwing here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned subject's managed wrapper alive until the Java setter
					// returns, so its handle stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ResetSource, StartRefreshingLocation and StopRefreshingLocation take no arguments and
		/// return nothing. No guard here stops them from being called in any order or more than
		/// once.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("resetSource", "()V", "")]
		public unsafe void ResetSource ()
		{
			const string __id = "resetSource.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("startRefreshingLocation", "()V", "")]
		public unsafe void StartRefreshingLocation ()
		{
			// Any failure inside the Java method surfaces from this JNI invoke as a managed
			// exception.
			const string __id = "startRefreshingLocation.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("stopRefreshingLocation", "()V", "")]
		public unsafe void StopRefreshingLocation ()
		{
			const string __id = "stopRefreshingLocation.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}

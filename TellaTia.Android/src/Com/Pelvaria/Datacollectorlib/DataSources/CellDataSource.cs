/*
 * Wraps one Java object through JNI so C# code can build it from an Android Context and call its
 * members. A single static JniPeerMembers instance, shared by every wrapper of this type, holds
 * the Java class reference and resolves each member by a name-plus-signature key. Every property
 * and method here calls the matching Java member nonvirtually and converts what comes back. Three
 * getters return RxJava BehaviorSubject objects, two members return CellDataModel results, and
 * four void methods form two start/stop pairs. Apart from the Java handle the C# side keeps no
 * state, so no call order is checked here.
 */
using System;
using Android.Runtime;
using Com.Pelvaria.Datacollectorlib.Model;
using Java.Interop;
using Java.Lang;
using ReactiveX.Subjects;
using System.Collections.Generic;

namespace Com.Pelvaria.Datacollectorlib.DataSources {
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/dataSources/CellDataSource", DoNotGenerateAcw=true)]
	public sealed partial class CellDataSource : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref with the JNI reference to this class's Java type. The reference
		/// belongs to _members, so callers must not delete it.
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

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java and managed types to the
		/// Java.Lang.Object base, so its machinery resolves members against this class and not the
		/// base.
		/// </summary>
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
		/// The runtime uses this to wrap a Java object that already exists, for example when
		/// GetObject&lt;CellDataSource&gt; meets a handle that has no managed peer yet. transfer
		/// says whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal CellDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name. It looks up the Java class once and caches method IDs, so
		/// each __id string below must match a Java name and signature exactly or the lookup fails
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/dataSources/CellDataSource", typeof (CellDataSource));

		/// <summary>
		/// Chains to the base with a zero handle so that no Java object exists yet; the body below
		/// creates and binds one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CellDataSource (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is not rejected here; it reaches Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The descriptor (Landroid/content/Context;)V selects the Java constructor that
				// takes one Context and returns void. StartCreateInstance hands back a local
				// reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of that local reference. This must
				// run before FinishCreateInstance, which completes creation against the now-bound
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context reachable until both JNI calls are done, so its Java
				// handle is not released while the constructor still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Neither accessor caches anything. Every read or write crosses JNI, so a read returns
		/// whatever the Java getter reports at that moment.
		/// </summary>
		public unsafe bool AreCallbacksRunning {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getAreCallbacksRunning", "()Z", "")]
			get {
				// Each key is the Java method name, a dot, then its JNI signature. Here ()Z means
				// no arguments and a boolean result.
				const string __id = "getAreCallbacksRunning.()Z";

			// A null argument pointer is how a call with no arguments is made.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("setAreCallbacksRunning", "(Z)V", "")]
			set {
				const string __id = "setAreCallbacksRunning.(Z)V";

				// One stack slot holds the bool as a JNI boolean. The array lives only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java subject comes back as the non-generic BehaviorSubject wrapper, so the type of
		/// the items it emits is not checked on the C# side.
		/// </summary>
		public unsafe global::ReactiveX.Subjects.BehaviorSubject BackupSignalObservable {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getBackupSignalObservable", "()Lio/reactivex/subjects/BehaviorSubject;", "")]
			get {
				const string __id = "getBackupSignalObservable.()Lio/reactivex/subjects/BehaviorSubject;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the local reference. It reuses a managed wrapper if
				// one is already registered for that Java object, and a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.BehaviorSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same pattern as BackupSignalObservable against a different Java getter; the
		/// getter is called again on every read.
		/// </summary>
		public unsafe global::ReactiveX.Subjects.BehaviorSubject CellDataObservable {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getCellDataObservable", "()Lio/reactivex/subjects/BehaviorSubject;", "")]
			get {
				const string __id = "getCellDataObservable.()Lio/reactivex/subjects/BehaviorSubject;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.BehaviorSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::ReactiveX.Subjects.BehaviorSubject CellNeighboursObservable {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getCellNeighboursObservable", "()Lio/reactivex/subjects/BehaviorSubject;", "")]
			get {
				const string __id = "getCellNeighboursObservable.()Lio/reactivex/subjects/BehaviorSubject;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.BehaviorSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the Java getter's result as a CellDataModel. A new JNI call is made on every read,
		/// so keep the returned object if several of its fields are needed.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel ServingCellSnapshot {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
			[global::Android.Runtime.Register ("getServingCellSnapshot", "()Lcom/pelvaria/datacollectorlib/model/CellDataModel;", "")]
			get {
				const string __id = "getServingCellSnapshot.()Lcom/pelvaria/datacollectorlib/model/CellDataModel;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("getNeighbouringCellsSnapshot", "(I)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel> GetNeighbouringCellsSnapshot (int numberOfNeighbouringCells)
		{
			// (I)Ljava/util/List; means one int argument and a java.util.List result.
			const string __id = "getNeighbouringCellsSnapshot.(I)Ljava/util/List;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The count is passed on without any check, so zero or negative values reach Java
			// unchanged.
			__args [0] = new JniArgumentValue (numberOfNeighbouringCells);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// FromJniHandle wraps the Java list as an IList<CellDataModel> view over the Java
			// object and takes ownership of the local reference. Element access goes through JNI.
			return global::Android.Runtime.JavaList<global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// StartCellDataSourceCallbacks and StopCellDataSourceCallbacks are independent Java calls.
		/// Nothing on this side pairs them or guards against repeats.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("startCellDataSourceCallbacks", "()V", "")]
		public unsafe void StartCellDataSourceCallbacks ()
		{
			const string __id = "startCellDataSourceCallbacks.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// StartListeners and StopListeners follow the same pattern: no arguments, no result, and
		/// no guard on call order or repetition.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("startListeners", "()V", "")]
		public unsafe void StartListeners ()
		{
			const string __id = "startListeners.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("stopCellDataSourceCallbacks", "()V", "")]
		public unsafe void StopCellDataSourceCallbacks ()
		{
			const string __id = "stopCellDataSourceCallbacks.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("stopListeners", "()V", "")]
		public unsafe void StopListeners ()
		{
			const string __id = "stopListeners.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}

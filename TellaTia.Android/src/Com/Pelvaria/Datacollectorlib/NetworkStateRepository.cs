/*
 * Gives C# code access to a Java/Kotlin object of the same name by sending each constructor,
 * property getter and method through JNI to the Java member named in its Register attribute. A
 * static _members table resolves and caches those Java members. Every call passes this wrapper's
 * Handle, and every returned object reference is wrapped with GetObject or JavaList, which take
 * over the JNI local reference. The getters return LiveData streams, snapshot models and
 * data-source objects. InitListeners, StopListeners and the Start/Stop methods take no arguments
 * and keep no managed state, so the Java object does all the bookkeeping. The nested Companion
 * wraps the Kotlin companion object, whose GetInstance takes a Context and returns a
 * NetworkStateRepository wrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted, so the Java class named here
	/// must already exist in the bound library. Because the class is sealed, GetType() in the
	/// constructor always yields this type.
	/// </summary>
	[Register ("com/pelvaria/datacollectorlib/NetworkStateRepository", DoNotGenerateAcw = true)]
	public sealed class NetworkStateRepository : Java.Lang.Object {
		/// <summary>
		/// Creates a new Java object through the Kotlin synthetic constructor that takes a Context
		/// and a DefaultConstructorMarker. A null argument is sent as a JNI null reference
		/// (IntPtr.Zero).
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe NetworkStateRepository (Android.Content.Context? context, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A constructor id holds only the JNI signature, with no method name in front: here
			// two object parameters and a void return.
			const string __id = "(Landroid/content/Context;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// constructor returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				// The argument slots live on the stack, which is why the constructor is unsafe.
				// Slot order must match the parameter order in the signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance creates the Java object for the runtime type. SetHandle then
				// binds it and takes over the local reference, and FinishCreateInstance receives
				// this already-bound wrapper, so the three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeping both arguments alive until here stops their wrappers from being
				// collected, and their handles released, while the JNI call still uses the raw
				// handles copied into the slots.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Properties
		public unsafe AndroidX.Lifecycle.LiveData BatetryDataLiveDataModel {
			// Calls getBatetryDataLiveDataModel nonvirtually with no arguments, so this exact Java
			// class's method runs and no subclass override is picked. The result is the
			// non-generic LiveData type, so readers must cast what it emits.
			[Register ("getBatetryDataLiveDataModel", "()Landroidx/lifecycle/LiveData;", "")] get {
				const string __id = "getBatetryDataLiveDataModel.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				// TransferLocalRef gives the returned local reference to the new wrapper. The !
				// only silences the nullable warning and checks nothing, so a null from Java still
				// arrives as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Follows the same pattern as the LiveData getters, but the result is typed
		/// DeviceStatusModel and declared nullable. Each read makes a fresh JNI call; nothing is
		/// cached in a managed field.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.DeviceStatusModel? BatterySnapshot {
			[Register ("getBatterySnapshot", "()Lcom/pelvaria/datacollectorlib/model/DeviceStatusModel;", "")] get {
				const string __id = "getBatterySnapshot.()Lcom/pelvaria/datacollectorlib/model/DeviceStatusModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.DeviceStatusModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Forwards to getCellDataLiveDataModel and, like the other LiveData getters, returns the
		/// untyped LiveData.
		/// </summary>
		public unsafe AndroidX.Lifecycle.LiveData CellDataLiveDataModel {
			[Register ("getCellDataLiveDataModel", "()Landroidx/lifecycle/LiveData;", "")] get {
				const string __id = "getCellDataLiveDataModel.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the Java CellDataSource as a CellDataSource wrapper, looked up again on every
		/// read.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.DataSources.CellDataSource? CellInfoSource {
			[Register ("getCellInfoSource", "()Lcom/pelvaria/datacollectorlib/dataSources/CellDataSource;", "")] get {
				const string __id = "getCellInfoSource.()Lcom/pelvaria/datacollectorlib/dataSources/CellDataSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.DataSources.CellDataSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Forwards to getCellNeighbourLiveDataModel with no arguments.
		/// </summary>
		public unsafe AndroidX.Lifecycle.LiveData CellNeighbourLiveDataModel {
			[Register ("getCellNeighbourLiveDataModel", "()Landroidx/lifecycle/LiveData;", "")] get {
				const string __id = "getCellNeighbourLiveDataModel.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// The id joins the Java name and the JNI signature with a dot. Here that signature is no
		/// parameters and a DeviceDetailsModel return.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.DeviceDetailsModel? DeviceDetailsSnapshot {
			[Register ("getDeviceDetailsSnapshot", "()Lcom/pelvaria/datacollectorlib/model/DeviceDetailsModel;", "")] get {
				const string __id = "getDeviceDetailsSnapshot.()Lcom/pelvaria/datacollectorlib/model/DeviceDetailsModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.DeviceDetailsModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Forwards to getLocationLiveDataModel, which is separate from the network-location stream
		/// further down.
		/// </summary>
		public unsafe AndroidX.Lifecycle.LiveData LocationLiveDataModel {
			[Register ("getLocationLiveDataModel", "()Landroidx/lifecycle/LiveData;", "")] get {
				const string __id = "getLocationLiveDataModel.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// LocationSnapshot and NetworkLocationSnapshot both return LocationModel but call
		/// different Java getters, so their values come from separate Java members.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.LocationModel? LocationSnapshot {
			[Register ("getLocationSnapshot", "()Lcom/pelvaria/datacollectorlib/model/LocationModel;", "")] get {
				const string __id = "getLocationSnapshot.()Lcom/pelvaria/datacollectorlib/model/LocationModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.LocationModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the LocationSource wrapper from getLocationSource.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.DataSources.LocationSource? LocationSource {
			[Register ("getLocationSource", "()Lcom/pelvaria/datacollectorlib/dataSources/LocationSource;", "")] get {
				const string __id = "getLocationSource.()Lcom/pelvaria/datacollectorlib/dataSources/LocationSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.DataSources.LocationSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Forwards to getNetworkDataLiveDataModel.
		/// </summary>
		public unsafe AndroidX.Lifecycle.LiveData NetworkDataLiveDataModel {
			[Register ("getNetworkDataLiveDataModel", "()Landroidx/lifecycle/LiveData;", "")] get {
				const string __id = "getNetworkDataLiveDataModel.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Unlike the other data-source getters, this one is declared non-nullable, but the ! on
		/// the result still performs no check.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.DataSources.NetworkDataSource NetworkDataSource {
			[Register ("getNetworkDataSource", "()Lcom/pelvaria/datacollectorlib/dataSources/NetworkDataSource;", "")] get {
				const string __id = "getNetworkDataSource.()Lcom/pelvaria/datacollectorlib/dataSources/NetworkDataSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.DataSources.NetworkDataSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Forwards to getNetworkLocationLiveDataModel.
		/// </summary>
		public unsafe AndroidX.Lifecycle.LiveData NetworkLocationLiveDataModel {
			[Register ("getNetworkLocationLiveDataModel", "()Landroidx/lifecycle/LiveData;", "")] get {
				const string __id = "getNetworkLocationLiveDataModel.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Reads getNetworkLocationSnapshot, the counterpart of LocationSnapshot.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.LocationModel? NetworkLocationSnapshot {
			[Register ("getNetworkLocationSnapshot", "()Lcom/pelvaria/datacollectorlib/model/LocationModel;", "")] get {
				const string __id = "getNetworkLocationSnapshot.()Lcom/pelvaria/datacollectorlib/model/LocationModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.LocationModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the NetworkLocationSource wrapper, declared nullable.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.DataSources.NetworkLocationSource? NetworkLocationSource {
			[Register ("getNetworkLocationSource", "()Lcom/pelvaria/datacollectorlib/dataSources/NetworkLocationSource;", "")] get {
				const string __id = "getNetworkLocationSource.()Lcom/pelvaria/datacollectorlib/dataSources/NetworkLocationSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.DataSources.NetworkLocationSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns one CellDataModel, while GetNeighbouringCellsSnapshot returns a list of the same
		/// model.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel? ServingCellSnapshot {
			[Register ("getServingCellSnapshot", "()Lcom/pelvaria/datacollectorlib/model/CellDataModel;", "")] get {
				const string __id = "getServingCellSnapshot.()Lcom/pelvaria/datacollectorlib/model/CellDataModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns a TelephonyStateModel from getTelephonyStateSnapshot.
		/// </summary>
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.TelephonyStateModel? TelephonyStateSnapshot {
			[Register ("getTelephonyStateSnapshot", "()Lcom/pelvaria/datacollectorlib/model/TelephonyStateModel;", "")] get {
				const string __id = "getTelephonyStateSnapshot.()Lcom/pelvaria/datacollectorlib/model/TelephonyStateModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.TelephonyStateModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every member of this class shares this table. It maps the Java class name to this
		/// managed type and caches method ids looked up by the __id strings, so each id must
		/// exactly match a Java member or the lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/datacollectorlib/NetworkStateRepository", typeof (NetworkStateRepository));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The runtime reads this to find the member table for calls on this instance.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which binding type this is when it
			// dispatches calls. Both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, as
		/// GetObject&lt;NetworkStateRepository&gt; does in GetInstance. No Java constructor runs,
		/// and transfer says who owns javaReference.
		/// </summary>
		internal NetworkStateRepository (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		/// <summary>
		/// Passes noOfNeighbouringCells to Java unchanged as a JNI int, with no range check here,
		/// so zero or negative values reach Java as they are. The signature (I)Ljava/util/List;
		/// reads as one int in and a java.util.List out.
		/// </summary>
		[Register ("getNeighbouringCellsSnapshot", "(I)Ljava/util/List;", "")]
		public unsafe IList<global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel>? GetNeighbouringCellsSnapshot (int noOfNeighbouringCells)
		{
			const string __id = "getNeighbouringCellsSnapshot.(I)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (noOfNeighbouringCells);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// JavaList wraps the returned java.util.List as an IList of CellDataModel and takes
			// over the local reference.
			return Android.Runtime.JavaList<global::Com.Pelvaria.Datacollectorlib.Model.CellDataModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Has the same shape as GetNeighbouringCellsSnapshot. For example, a call with 5 sends one
		/// jint of 5 under (I)Lcom/pelvaria/datacollectorlib/model/NetworkDataModel; and wraps the
		/// object that comes back.
		/// </summary>
		[Register ("getNetworkSnapshot", "(I)Lcom/pelvaria/datacollectorlib/model/NetworkDataModel;", "")]
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.NetworkDataModel? GetNetworkSnapshot (int numberOfWiFiHotspots)
		{
			const string __id = "getNetworkSnapshot.(I)Lcom/pelvaria/datacollectorlib/model/NetworkDataModel;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberOfWiFiHotspots);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.NetworkDataModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// InitListeners and every Start/Stop method below send no arguments and return nothing.
		/// The wrapper tracks none of their effects, so the Java object decides whether a refresh
		/// is running and whether calling Start twice, or Stop first, is accepted.
		/// </summary>
		[Register ("initListeners", "()V", "")]
		public unsafe void InitListeners ()
		{
			const string __id = "initListeners.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Pairs with StopBatteryRefresh by name only; the managed side does not link the two
		/// calls.
		/// </summary>
		[Register ("startBatteryRefresh", "()V", "")]
		public unsafe void StartBatteryRefresh ()
		{
			const string __id = "startBatteryRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to startCellDataSourceCallbacks; the matching stop call is
		/// StopCellDataSourceCallbacks.
		/// </summary>
		[Register ("startCellDataSourceCallbacks", "()V", "")]
		public unsafe void StartCellDataSourceCallbacks ()
		{
			const string __id = "startCellDataSourceCallbacks.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to startCellInfoRefresh; it is undone only by StopCellInfoRefresh on the Java
		/// side.
		/// </summary>
		[Register ("startCellInfoRefresh", "()V", "")]
		public unsafe void StartCellInfoRefresh ()
		{
			const string __id = "startCellInfoRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("startLocationRefresh", "()V", "")]
		public unsafe void StartLocationRefresh ()
		{
			const string __id = "startLocationRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to startNetworkDataSourceCallbacks with an empty argument list.
		/// </summary>
		[Register ("startNetworkDataSourceCallbacks", "()V", "")]
		public unsafe void StartNetworkDataSourceCallbacks ()
		{
			const string __id = "startNetworkDataSourceCallbacks.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("startNetworkLocationRefresh", "()V", "")]
		public unsafe void StartNetworkLocationRefresh ()
		{
			const string __id = "startNetworkLocationRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to startNetworkRefresh; GetNetworkSnapshot is a separate call and needs no
		/// refresh on the managed side.
		/// </summary>
		[Register ("startNetworkRefresh", "()V", "")]
		public unsafe void StartNetworkRefresh ()
		{
			const string __id = "startNetworkRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards to stopBatteryRefresh; the wrapper stays usable afterwards, since no managed
		/// state changes.
		/// </summary>
		[Register ("stopBatteryRefresh", "()V", "")]
		public unsafe void StopBatteryRefresh ()
		{
			const string __id = "stopBatteryRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("stopCellDataSourceCallbacks", "()V", "")]
		public unsafe void StopCellDataSourceCallbacks ()
		{
			const string __id = "stopCellDataSourceCallbacks.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("stopCellInfoRefresh", "()V", "")]
		public unsafe void StopCellInfoRefresh ()
		{
			const string __id = "stopCellInfoRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// StopListeners is the counterpart of InitListeners by name; it likewise sends a single
		/// void call.
		/// </summary>
		[Register ("stopListeners", "()V", "")]
		public unsafe void StopListeners ()
		{
			const string __id = "stopListeners.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("stopLocationRefresh", "()V", "")]
		public unsafe void StopLocationRefresh ()
		{
			const string __id = "stopLocationRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("stopNetworkDataSourceCallbacks", "()V", "")]
		public unsafe void StopNetworkDataSourceCallbacks ()
		{
			const string __id = "stopNetworkDataSourceCallbacks.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("stopNetworkLocationRefresh", "()V", "")]
		public unsafe void StopNetworkLocationRefresh ()
		{
			const string __id = "stopNetworkLocationRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("stopNetworkRefresh", "()V", "")]
		public unsafe void StopNetworkRefresh ()
		{
			const string __id = "stopNetworkRefresh.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handle of the Java class reference held by _members; it is internal, for other wrapper
		/// code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps the Kotlin companion object of NetworkStateRepository, with its own member table
		/// keyed by the $Companion class name.
		/// </summary>
		[Register ("com/pelvaria/datacollectorlib/NetworkStateRepository$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This table is separate from the outer class's _members, so the ids below resolve
			/// against the companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/datacollectorlib/NetworkStateRepository$Companion", typeof (NetworkStateRepository.Companion));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object without running a Java constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Uses the same creation sequence as the outer constructor, with only the
			/// DefaultConstructorMarker argument. A null marker is sent as IntPtr.Zero.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				// As in the outer constructor, an already-bound handle makes creation a no-op.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The Start, SetHandle, Finish order matches the outer constructor for the
					// same reason: Finish receives the bound wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Calls getInstance on this companion object, passing the Context handle or a JNI
			/// null. The returned Java NetworkStateRepository is wrapped through its internal
			/// handle constructor, and the ! only suppresses the nullable warning.
			/// </summary>
			[Register ("getInstance", "(Landroid/content/Context;)Lcom/pelvaria/datacollectorlib/NetworkStateRepository;", "")]
			public unsafe NetworkStateRepository GetInstance (Android.Content.Context? context)
			{
				const string __id = "getInstance.(Landroid/content/Context;)Lcom/pelvaria/datacollectorlib/NetworkStateRepository;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.NetworkStateRepository> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the Context wrapper alive until the JNI call that used its raw handle
					// has returned.
					global::System.GC.KeepAlive (context);
				}
			}
		}

	}
}

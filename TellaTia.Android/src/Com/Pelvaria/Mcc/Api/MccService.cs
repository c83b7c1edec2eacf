/*
 * Exposes a Java Android service class and its nested binder class to .NET through JNI. Each
 * public member packs its arguments into JNI values and calls the Java method of the same name and
 * signature through the shared _members table. It then turns any returned reference back into a
 * managed object or string. Virtual members also work in the other direction: the runtime fetches
 * a delegate from each Get...Handler method, a Java call lands in the matching static n_ method,
 * and that method finds the managed peer and calls the virtual member, so an override in a managed
 * subclass receives Java's calls. The static members take a Context and have no callback path. The
 * string constants mirror Java constants; as C# const values they are copied into calling code
 * when it is compiled.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/MccService", DoNotGenerateAcw=true)]
	public class MccService : global::Android.App.Service, global::Com.Pelvaria.Mcc.Api.IAlertCollectorListener, global::Com.Pelvaria.Mcc.Api.ICallCollectorListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_CHANNEL_ID']"
		[Register ("EXTRA_NOTIFICATION_CHANNEL_ID")]
		public const string ExtraNotificationChannelId = "com.pelvaria.mcc.api.NOTIFICATION_CHANNEL_ID_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_CHANNEL_NAME']"
		[Register ("EXTRA_NOTIFICATION_CHANNEL_NAME")]
		public const string ExtraNotificationChannelName = "com.pelvaria.mcc.api.NOTIFICATION_CHANNEL_NAME_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_ICON_RESOURCE']"
		[Register ("EXTRA_NOTIFICATION_ICON_RESOURCE")]
		public const string ExtraNotificationIconResource = "com.pelvaria.mcc.api.NOTIFICATION_ICON_RESOURCE_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_IMPORTANCE']"
		[Register ("EXTRA_NOTIFICATION_IMPORTANCE")]
		public const string ExtraNotificationImportance = "com.pelvaria.mcc.api.NOTIFICATION_IMPORTANCE_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_INTENT']"
		[Register ("EXTRA_NOTIFICATION_INTENT")]
		public const string ExtraNotificationIntent = "com.pelvaria.mcc.api.NOTIFICATION_INTENT_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_PRIORITY']"
		[Register ("EXTRA_NOTIFICATION_PRIORITY")]
		public const string ExtraNotificationPriority = "com.pelvaria.mcc.api.NOTIFICATION_PRIORITY_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_TEXT']"
		[Register ("EXTRA_NOTIFICATION_TEXT")]
		public const string ExtraNotificationText = "com.pelvaria.mcc.api.NOTIFICATION_TEXT_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='EXTRA_NOTIFICATION_TITLE']"
		[Register ("EXTRA_NOTIFICATION_TITLE")]
		public const string ExtraNotificationTitle = "com.pelvaria.mcc.api.NOTIFICATION_TITLE_EXTRA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='REINITIALISE_SERVICE_ACTION']"
		[Register ("REINITIALISE_SERVICE_ACTION")]
		public const string ReinitialiseServiceAction = "com.pelvaria.mcc.api.REINITIALISE_SERVICE_ACTION";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/field[@name='SERVICE_NOTIFICATION_ID']"
		[Register ("SERVICE_NOTIFICATION_ID")]
		public const int ServiceNotificationId = 1234;
		/// <summary>
		/// Binds the JNI class name to this managed type. Every call below finds its Java method
		/// through this table using an __id string of name plus descriptor, so a mistyped __id
		/// shows up only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/MccService", typeof (global::Com.Pelvaria.Mcc.Api.MccService));

		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the Service member of the same
		/// name, so code inside this binding gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's members table, so calls made by
		/// base code on this instance resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. When the
		/// runtime type is this exact class, calls go through normal virtual dispatch; for a
		/// managed subclass, the binding can call the Java implementation directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }}

		/// <summary>
		/// The managed type registered in _members; a subclass compares its own runtime type
		/// against this one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected MccService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/constructor[@name='MccService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MccService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this peer around an existing Java
			// object, so creating a second Java object here would leave two Java objects for one
			// managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so a managed subclass gets an instance of its own Java
			// class. Doing Start, then SetHandle, then Finish lets Java callbacks made during the
			// Java constructor find this peer.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The peer takes over the local reference that StartCreateInstance returned.
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the getInstance callback delegate in a static field, which keeps it reachable for
		/// as long as Java can call it.
		/// </summary>
		static Delegate? cb_getInstance;
		/// <summary>
		/// Named in the Register attribute on Instance. The runtime asks for it when it registers
		/// native methods for a managed subclass; the delegate is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate GetGetInstanceHandler ()
		{
			if (cb_getInstance == null)
				cb_getInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstance);
			return cb_getInstance;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the JNI caller still owns
		/// native__this.
		/// </summary>
		static IntPtr n_GetInstance (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the virtual Instance, so a subclass override decides the result.
			// ToLocalJniHandle gives Java a fresh local reference, or zero when the result is
			// null.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Instance);
		}

		/// <summary>
		/// Reads getInstance on this Java object, so it needs an existing instance; a managed
		/// override replaces what Java callers receive too.
		/// </summary>
		public virtual unsafe global::Com.Pelvaria.Mcc.Api.MccService? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/pelvaria/mcc/api/MccService;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/pelvaria/mcc/api/MccService;";
				try {
					// The returned local reference is taken over by the wrapper through
					// TransferLocalRef; a Java null comes back as a C# null.
					return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.MccService> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ;
		/// <summary>
		/// Same lazy pattern as GetGetInstanceHandler, here for alertEventEnded with an AlertEvent,
		/// an int and a boolean.
		/// </summary>
		static Delegate GetAlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZHandler ()
		{
			if (cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ == null)
				cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_AlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ);
			return cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ;
		}

		static void n_AlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, GetObject returns null; the ! operator only affects nullability
			// analysis, so an override can still receive null.
			global::Com.Pelvaria.Mcc.Api.Types.AlertEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Types.AlertEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a managed override runs instead of the Java
			// body.
			__this.AlertEventEnded (p0!, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='alertEventEnded' and count(parameter)=3 and parameter[1][@type='com.pelvaria.mcc.api.types.AlertEvent'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("alertEventEnded", "(Lcom/pelvaria/mcc/api/types/AlertEvent;IZ)V", "GetAlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZHandler")]
		public virtual unsafe void AlertEventEnded (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1, bool p2)
		{
			// The method ID found for this name and descriptor is looked up once and then reused
			// from _members.
			const string __id = "alertEventEnded.(Lcom/pelvaria/mcc/api/types/AlertEvent;IZ)V";
			try {
				// Slots follow the descriptor order: object, int, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null event reaches Java as a null reference (zero handle) instead of failing
				// on the managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// On the exact class this is a Java virtual call; for a managed subclass the Java
				// implementation is called directly, so an override that calls base does not loop
				// back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until Java returns; without it the collector could finalize
				// the wrapper and release the handle that __args still holds.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
		/// <summary>
		/// Handler for alertEventStarted, which takes an AlertEvent and an int; it is built on
		/// first request like the others.
		/// </summary>
		static Delegate GetAlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler ()
		{
			if (cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I == null)
				cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I);
			return cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
		}

		static void n_AlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Types.AlertEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Types.AlertEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Sends the Java call to the virtual managed AlertEventStarted.
			__this.AlertEventStarted (p0!, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='alertEventStarted' and count(parameter)=2 and parameter[1][@type='com.pelvaria.mcc.api.types.AlertEvent'] and parameter[2][@type='int']]"
		[Register ("alertEventStarted", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V", "GetAlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler")]
		public virtual unsafe void AlertEventStarted (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
		{
			const string __id = "alertEventStarted.(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V";
			try {
				// Two slots: the event handle, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
		/// <summary>
		/// Handler for callEventEnded. Its JNI signature takes the same AlertEvent type as the
		/// alert callbacks, plus an int.
		/// </summary>
		static Delegate GetCallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler ()
		{
			if (cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I == null)
				cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I);
			return cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
		}

		static void n_CallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Types.AlertEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Types.AlertEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same path as the alert callbacks: find the peer, convert the event, call the virtual
			// method.
			__this.CallEventEnded (p0!, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='callEventEnded' and count(parameter)=2 and parameter[1][@type='com.pelvaria.mcc.api.types.AlertEvent'] and parameter[2][@type='int']]"
		[Register ("callEventEnded", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V", "GetCallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler")]
		public virtual unsafe void CallEventEnded (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
		{
			const string __id = "callEventEnded.(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for callEventMosScoreCalculated, whose signature carries only
		/// primitives.
		/// </summary>
		static Delegate? cb_callEventMosScoreCalculated_DII;
		static Delegate GetCallEventMosScoreCalculated_DIIHandler ()
		{
			if (cb_callEventMosScoreCalculated_DII == null)
				cb_callEventMosScoreCalculated_DII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDII_V) n_CallEventMosScoreCalculated_DII);
			return cb_callEventMosScoreCalculated_DII;
		}

		/// <summary>
		/// Only a double and two ints arrive, so finding the peer is the only conversion needed.
		/// </summary>
		static void n_CallEventMosScoreCalculated_DII (IntPtr jnienv, IntPtr native__this, double p0, int p1, int p2)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CallEventMosScoreCalculated (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='callEventMosScoreCalculated' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("callEventMosScoreCalculated", "(DII)V", "GetCallEventMosScoreCalculated_DIIHandler")]
		public virtual unsafe void CallEventMosScoreCalculated (double p0, int p1, int p2)
		{
			const string __id = "callEventMosScoreCalculated.(DII)V";
			// No try/finally here: primitives hold no references that must be kept alive or
			// released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Order double, int, int matches the (DII)V descriptor.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
		/// <summary>
		/// Handler for callEventStarted, which takes an AlertEvent and an int, like callEventEnded.
		/// </summary>
		static Delegate GetCallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler ()
		{
			if (cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I == null)
				cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I);
			return cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
		}

		static void n_CallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Types.AlertEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Types.AlertEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual CallEventStarted so that an override receives the event.
			__this.CallEventStarted (p0!, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='callEventStarted' and count(parameter)=2 and parameter[1][@type='com.pelvaria.mcc.api.types.AlertEvent'] and parameter[2][@type='int']]"
		[Register ("callEventStarted", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V", "GetCallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler")]
		public virtual unsafe void CallEventStarted (global::Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
		{
			const string __id = "callEventStarted.(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null event is passed as a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='getRegistrationMsisdn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRegistrationMsisdn", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetRegistrationMsisdn (global::Android.Content.Context? p0)
		{
			// A static Java call needs no instance and uses no virtual dispatch, so there is no
			// handler and a subclass cannot override it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRegistrationMsisdn.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// GetString copies the Java string into a .NET string and deletes the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='hasRequiredLocationPermissions' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("hasRequiredLocationPermissions", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasRequiredLocationPermissions (global::Android.Content.Context? p0)
		{
			// A null Context is passed through as a Java null; how the Java side treats it decides
			// the outcome.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java boolean is returned unchanged.
				return _members.StaticMethods.InvokeBooleanMethod ("hasRequiredLocationPermissions.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='hasRequiredPermissions' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("hasRequiredPermissions", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasRequiredPermissions (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same static boolean call shape as HasRequiredLocationPermissions, with a
				// different Java method.
				return _members.StaticMethods.InvokeBooleanMethod ("hasRequiredPermissions.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='hasSimChanged' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("hasSimChanged", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasSimChanged (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same shape again: one Context in, one Java boolean out.
				return _members.StaticMethods.InvokeBooleanMethod ("hasSimChanged.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_hideServiceNotification;
		/// <summary>
		/// Handler for the no-argument hideServiceNotification callback.
		/// </summary>
		static Delegate GetHideServiceNotificationHandler ()
		{
			if (cb_hideServiceNotification == null)
				cb_hideServiceNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideServiceNotification);
			return cb_hideServiceNotification;
		}

		static void n_HideServiceNotification (IntPtr jnienv, IntPtr native__this)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override, if any, when Java calls hideServiceNotification.
			__this.HideServiceNotification ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='hideServiceNotification' and count(parameter)=0]"
		[Register ("hideServiceNotification", "()V", "GetHideServiceNotificationHandler")]
		public virtual unsafe void HideServiceNotification ()
		{
			const string __id = "hideServiceNotification.()V";
			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onBind, the Service callback that returns a binder.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Intent_;
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Sends Java's onBind to the managed OnBind. The binder goes back to Java as a new
			// local reference, or zero if OnBind returns null.
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? p0)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns a local reference that GetObject takes over through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result as IBinder; a Java null becomes null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_refreshServiceNotification_Z;
		/// <summary>
		/// Handler for refreshServiceNotification, which takes a single boolean.
		/// </summary>
		static Delegate GetRefreshServiceNotification_ZHandler ()
		{
			if (cb_refreshServiceNotification_Z == null)
				cb_refreshServiceNotification_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RefreshServiceNotification_Z);
			return cb_refreshServiceNotification_Z;
		}

		static void n_RefreshServiceNotification_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshServiceNotification (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='refreshServiceNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("refreshServiceNotification", "(Z)V", "GetRefreshServiceNotification_ZHandler")]
		public virtual unsafe void RefreshServiceNotification (bool p0)
		{
			const string __id = "refreshServiceNotification.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The boolean is passed straight through as a JNI boolean value.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_reinit;
		/// <summary>
		/// Handler for the no-argument reinit callback.
		/// </summary>
		static Delegate GetReinitHandler ()
		{
			if (cb_reinit == null)
				cb_reinit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reinit);
			return cb_reinit;
		}

		static void n_Reinit (IntPtr jnienv, IntPtr native__this)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reinit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='reinit' and count(parameter)=0]"
		[Register ("reinit", "()V", "GetReinitHandler")]
		public virtual unsafe void Reinit ()
		{
			const string __id = "reinit.()V";
			// Runs Java reinit on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='setRegistrationMsisdn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("setRegistrationMsisdn", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetRegistrationMsisdn (global::Android.Content.Context? p0, string? p1)
		{
			// The Java string is created before the try so the finally can always delete it; a
			// null p1 becomes a zero handle, which Java sees as null.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Static void call with the Context first and the string second, matching the
				// descriptor.
				_members.StaticMethods.InvokeVoidMethod ("setRegistrationMsisdn.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				// Each local reference uses a slot in a limited JNI table until it is freed or the
				// native frame returns; deleting it here stops repeated calls from filling that
				// table.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Handler for setupServiceNotification, which takes an Intent, two strings, two ints and
		/// two strings.
		/// </summary>
		static Delegate GetSetupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ == null)
				cb_setupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIILL_V) n_SetupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_);
			return cb_setupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_;
		}

		static void n_SetupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used for every argument, because JNI still owns the references
			// passed into a native method.
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each Java string is copied into a .NET string, and a null one gives null despite the
			// ! operator.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string? p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			// Passes the converted arguments in descriptor order to the virtual managed method.
			__this.SetupServiceNotification (p0!, p1, p2, p3, p4, p5, p6);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='setupServiceNotification' and count(parameter)=7 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register ("setupServiceNotification", "(Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;)V", "GetSetupServiceNotification_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetupServiceNotification (global::Android.Content.Intent p0, string? p1, string? p2, int p3, int p4, string? p5, string? p6)
		{
			// Each string argument becomes a JNI local reference here and is deleted in the
			// finally after the call; null strings become zero handles.
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p5 = JNIEnv.NewString (p5);
			var native_p6 = JNIEnv.NewString (p6);
			const string __id = "setupServiceNotification.(Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;)V";
			try {
				// Seven slots in descriptor order. p3 and p4 pass through as raw ints with no
				// range check on this side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All four string references are released whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				// Keeps the Intent wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_showServiceNotification;
		/// <summary>
		/// Handler for the no-argument showServiceNotification callback.
		/// </summary>
		static Delegate GetShowServiceNotificationHandler ()
		{
			if (cb_showServiceNotification == null)
				cb_showServiceNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowServiceNotification);
			return cb_showServiceNotification;
		}

		static void n_ShowServiceNotification (IntPtr jnienv, IntPtr native__this)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's call to the virtual ShowServiceNotification.
			__this.ShowServiceNotification ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='showServiceNotification' and count(parameter)=0]"
		[Register ("showServiceNotification", "()V", "GetShowServiceNotificationHandler")]
		public virtual unsafe void ShowServiceNotification ()
		{
			const string __id = "showServiceNotification.()V";
			// Runs Java showServiceNotification on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_shutdown;
		/// <summary>
		/// Handler for the no-argument shutdown callback.
		/// </summary>
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			Com.Pelvaria.Mcc.Api.MccService __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.MccService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of Shutdown runs when Java calls shutdown.
			__this.Shutdown ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			// Runs Java shutdown on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/method[@name='stopAptus' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("stopAptus", "(Landroid/content/Context;)V", "")]
		public static unsafe void StopAptus (global::Android.Content.Context? p0)
		{
			// Static call with only a Context, so there is no handler and no override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java method returns void, so nothing comes back.
				_members.StaticMethods.InvokeVoidMethod ("stopAptus.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer for the Java nested class MccService$ServiceBinder, a Binder; the $ in the JNI name
		/// marks the nesting. Like the outer class, it gets no callable wrapper of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/pelvaria/mcc/api/MccService$ServiceBinder", DoNotGenerateAcw=true)]
		public class ServiceBinder : global::Android.OS.Binder {
			/// <summary>
			/// A members table of its own, keyed on the nested Java class name, separate from the
			/// outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/MccService$ServiceBinder", typeof (global::Com.Pelvaria.Mcc.Api.MccService.ServiceBinder));

			/// <summary>
			/// JNI handle of the nested Java class; it hides Binder's member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class calls on this binder at its own members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }}

			/// <summary>
			/// Lets a managed subclass of ServiceBinder reach this Java class directly.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }}

			/// <summary>
			/// Managed type that a subclass compares its runtime type against.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }}

			/// <summary>
			/// Wraps a Java binder that already exists; transfer says who owns the reference.
			/// </summary>
			protected ServiceBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccService']/class[@name='ServiceBinder']/constructor[@name='MccService.ServiceBinder' and count(parameter)=1 and parameter[1][@type='com.pelvaria.mcc.api.MccService']]"
			[Register (".ctor", "(Lcom/pelvaria/mcc/api/MccService;)V", "")]
			public unsafe ServiceBinder (global::Com.Pelvaria.Mcc.Api.MccService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-static Java inner class takes its enclosing instance as the first
				// constructor argument, so the JNI descriptor names the outer type. The outer type
				// is taken from the runtime type's DeclaringType, which gives
				// "(Lcom/pelvaria/mcc/api/MccService;)V" when this exact class is constructed.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";
				// A handle that is already set means the runtime is wrapping an existing Java
				// binder, so no new one is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// __self is the service passed to the Java constructor; a null service reaches
					// Java as a null reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Allocates the Java object for the runtime type using the one-argument
					// constructor signature in __id.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The peer takes over the local reference before the constructor runs, so
					// callbacks made during construction can find it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument array used above.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the service wrapper alive until the Java constructor has read its
					// handle.
					GC.KeepAlive (__self);
				}
			}
		}

	}
}

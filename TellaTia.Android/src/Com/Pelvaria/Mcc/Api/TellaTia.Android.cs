/*
 * Exposes two Java collector classes and one class of version constants to C# as managed peers of
 * Java objects. Each public method packs its arguments into a stack-allocated JniArgumentValue
 * array and calls the Java method of the same name through the class's static JniPeerMembers
 * table. The static n_ methods carry calls the other way, from Java into C# overrides, and the
 * Get…Handler connectors named in each Register attribute build those callbacks on first use and
 * cache them in static delegate fields. Reference arguments cross as JNI handles, with null sent
 * as IntPtr.Zero, and GC.KeepAlive keeps each argument alive until the Java call returns.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api {
  /// <summary>
  /// <para>Collector for alerts.</para>
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/AlertCollector", DoNotGenerateAcw=true)]
  public class AlertCollector : global::Java.Lang.Object {
    
  /// <summary>
  /// Cached callback for hasAlertStarted. It stays null until the connector first runs, and every
  /// later lookup returns this same delegate.
  /// </summary>
  static Delegate? cb_hasAlertStarted_I;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute on HasAlertStarted, looked up by that name when a
	/// managed subclass overrides the method. The cast to _JniMarshal_PPI_Z fixes the native shape:
	/// environment and this pointers, one int argument and a boolean result, matching the Java
	/// signature (I)Z.
	/// </summary>
	static Delegate GetHasAlertStarted_IHandler ()
	{
		if (cb_hasAlertStarted_I is null)
			cb_hasAlertStarted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasAlertStarted_I);
		return cb_hasAlertStarted_I;
	}

	/// <summary>
	/// Runs when Java calls hasAlertStarted on an object with a C# subclass. GetObject finds the
	/// existing managed wrapper for native__this, and DoNotTransfer leaves the JNI reference owned
	/// by the caller. The virtual call then reaches the override. The null-forgiving operator
	/// assumes a wrapper exists for the handle.
	/// </summary>
	static bool n_HasAlertStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Pelvaria.Mcc.Api.AlertCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.AlertCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.HasAlertStarted (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// This delegate cache belongs only to AlertCollector. CallCollector keeps its own field of the
	/// same name, bound to its own n_InAirplaneMode.
	/// </summary>
	static Delegate? cb_inAirplaneMode;
#pragma warning disable 0169
	/// <summary>
	/// The shape _JniMarshal_PP_Z means no arguments beyond environment and this, with a boolean
	/// result, matching ()Z.
	/// </summary>
	static Delegate GetInAirplaneModeHandler ()
	{
		if (cb_inAirplaneMode is null)
			cb_inAirplaneMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InAirplaneMode);
		return cb_inAirplaneMode;
	}

	/// <summary>
	/// Returns the override's boolean to Java unchanged.
	/// </summary>
	static bool n_InAirplaneMode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.AlertCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.AlertCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.InAirplaneMode ();
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for networkConnectionStateChanged, created on the first connector call.
	/// </summary>
	static Delegate? cb_networkConnectionStateChanged_Landroid_content_Context_;
#pragma warning disable 0169
	/// <summary>
	/// The shape _JniMarshal_PPL_V means one object reference in and no result, matching
	/// (Landroid/content/Context;)V.
	/// </summary>
	static Delegate GetNetworkConnectionStateChanged_Landroid_content_Context_Handler ()
	{
		if (cb_networkConnectionStateChanged_Landroid_content_Context_ is null)
			cb_networkConnectionStateChanged_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NetworkConnectionStateChanged_Landroid_content_Context_);
		return cb_networkConnectionStateChanged_Landroid_content_Context_;
	}

	/// <summary>
	/// Both handles are borrowed with DoNotTransfer, so this method releases neither.
	/// </summary>
	static void n_NetworkConnectionStateChanged_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Pelvaria.Mcc.Api.AlertCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.AlertCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java Context (IntPtr.Zero) becomes a null p0, which is passed to the override as
		// is.
		global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.NetworkConnectionStateChanged (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for the two-argument serviceStateChanged overload, keyed by its full
	/// signature in the field name.
	/// </summary>
	static Delegate? cb_serviceStateChanged_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPLL_V carries two object references, a Context and a String, with no result.
	/// </summary>
	static Delegate GetServiceStateChanged_Landroid_content_Context_Ljava_lang_String_Handler ()
	{
		if (cb_serviceStateChanged_Landroid_content_Context_Ljava_lang_String_ is null)
			cb_serviceStateChanged_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ServiceStateChanged_Landroid_content_Context_Ljava_lang_String_);
		return cb_serviceStateChanged_Landroid_content_Context_Ljava_lang_String_;
	}

	/// <summary>
	/// Unwraps both Java arguments before dispatch, so the override receives a managed Context and
	/// a managed string.
	/// </summary>
	static void n_ServiceStateChanged_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Pelvaria.Mcc.Api.AlertCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.AlertCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		// GetString copies the Java string's text into a new managed string. native_p1 stays owned
		// by the Java caller because of DoNotTransfer.
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.ServiceStateChanged (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for setListener, used when a C# subclass overrides SetListener.
	/// </summary>
	static Delegate? cb_setListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_;
#pragma warning disable 0169
	static Delegate GetSetListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_Handler ()
	{
		if (cb_setListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_ is null)
			cb_setListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_);
		return cb_setListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_;
	}

	/// <summary>
	/// The Java listener object arrives as a raw handle and is returned to C# typed as
	/// IAlertCollectorListener.
	/// </summary>
	static void n_SetListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Pelvaria.Mcc.Api.AlertCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.AlertCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetObject returns the existing managed wrapper for the listener, or makes one that
		// presents the Java object through the interface.
		global::Com.Pelvaria.Mcc.Api.IAlertCollectorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.IAlertCollectorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetListener (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for shutdown, created on the first connector call.
	/// </summary>
	static Delegate? cb_shutdown;
#pragma warning disable 0169
	static Delegate GetShutdownHandler ()
	{
		if (cb_shutdown is null)
			cb_shutdown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);
		return cb_shutdown;
	}

	/// <summary>
	/// Routes Java's shutdown call to the C# Shutdown override. The call takes no arguments and
	/// returns nothing.
	/// </summary>
	static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.AlertCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.AlertCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Shutdown ();
	}
#pragma warning restore 0169
    private global::Com.Pelvaria.Mcc.Api.IAlertCollectorListenerImplementor __CreateIAlertCollectorListenerImplementor ()
    {
      return new global::Com.Pelvaria.Mcc.Api.IAlertCollectorListenerImplementor (this);
    }
    /// <summary>
    /// Binding table for the Java class this type is registered to. The class is resolved once, and
    /// method and constructor IDs are cached under the name-plus-signature strings used below, so
    /// repeat calls skip the JNI lookups.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/AlertCollector", typeof (AlertCollector));

    /// <summary>
    /// Raw JNI class handle taken from the shared table, for code that needs the Java class
    /// reference directly.
    /// </summary>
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
    /// Used when the runtime wraps a Java object that already exists, such as one passed into a
    /// callback. transfer says whether the wrapper takes over javaReference or only borrows it.
    /// </summary>
    protected AlertCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Builds a new Java AlertCollector through its MccService constructor. The base call starts
    /// with no handle. If Handle is already set once the base constructor returns, the Java object
    /// already exists for this wrapper, and the method returns without creating a second one.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "(Lcom/pelvaria/mcc/api/MccService;)V", "")]
    unsafe public AlertCollector (global::Com.Pelvaria.Mcc.Api.MccService? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      try {
        // One argument slot, sized to match the constructor signature.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null service is sent as a JNI null. Otherwise its handle is sent, which requires p0 to
        // derive from Java.Lang.Object.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // StartCreateInstance and FinishCreateInstance together allocate the Java object and run
        // its constructor. TransferLocalRef lets SetHandle adopt the local reference it gets back,
        // so this wrapper owns the Java object from this point on.
        SetHandle (_members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/MccService;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/MccService;)V", this, __args);
      } finally {
        // Keeps p0 reachable until the constructor has returned. Otherwise p0 could be collected
        // and its handle released while __args still refers to it.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Informs whether an alert has been issued to the user app.</para>
    /// </summary>
    /// <returns>
    /// <para>True if the alert has been started, false if otherwise.</para>
    /// </returns>
    /// <param name="p0">
    /// <para>Collection task ID, see the link for Aptus.Alert.EVENT_* constants.</para>
    /// </param>
    /// <java-name>hasAlertStarted</java-name>
    [global::Android.Runtime.Register ("hasAlertStarted", "(I)Z", "GetHasAlertStarted_IHandler")]
    public virtual unsafe bool HasAlertStarted (int p0)
    {
      // Method name plus JNI signature. (I)Z takes an int and returns a boolean, and the pair is
      // the cache key for the method ID.
      const string __id = "hasAlertStarted.(I)Z";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The task ID goes to Java as a plain int with no range check here.
        __args [0] = new JniArgumentValue (p0);
        // For a plain wrapper this is a normal virtual Java call. For a managed subclass it calls
        // this class's Java method non-virtually, so a C# override that calls base reaches the
        // Java code instead of looping back through n_HasAlertStarted_I.
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
      } finally {
      }
    }

    /// <summary>
    /// <para>Determines whether the SDK is permitted to use the AlertCollector API.</para>
    /// </summary>
    /// <returns>
    /// <para>True if SDK is permitted to use AlertCollector API, false otherwise.</para>
    /// </returns>
    /// <java-name>hasRequiredPermissions</java-name>
    [global::Android.Runtime.Register ("hasRequiredPermissions", "(Landroid/content/Context;)Z", "")]
    public static unsafe bool HasRequiredPermissions (global::Android.Content.Context? p0)
    {
      // A static call with no connector (empty third Register argument). Subclasses cannot
      // override it, and Java never calls back into C# for it.
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null Context is sent as a JNI null. The static call needs no instance handle.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        return _members.StaticMethods.InvokeBooleanMethod ("hasRequiredPermissions.(Landroid/content/Context;)Z", __args);
      } finally {
        // Holds the Context's wrapper until the Java method returns.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Informs whether an alert was issued while in the device airplane mode.</para>
    /// </summary>
    /// <returns>
    /// <para>True if alert issued in airplane mode, false if otherwise.</para>
    /// </returns>
    /// <java-name>inAirplaneMode</java-name>
    [global::Android.Runtime.Register ("inAirplaneMode", "()Z", "GetInAirplaneModeHandler")]
    public virtual unsafe bool InAirplaneMode ()
    {
      // ()Z has no parameters, so null is passed below in place of an argument array.
      const string __id = "inAirplaneMode.()Z";
      try {
        // Returns the Java result directly. The empty finally has nothing to release because no
        // arguments were marshalled.
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Passes broadcasts from network connectivity to determine network status.</para>
    /// </summary>
    /// <java-name>networkConnectionStateChanged</java-name>
    [global::Android.Runtime.Register ("networkConnectionStateChanged", "(Landroid/content/Context;)V", "GetNetworkConnectionStateChanged_Landroid_content_Context_Handler")]
    public virtual unsafe void NetworkConnectionStateChanged (global::Android.Content.Context? p0)
    {
      // (Landroid/content/Context;)V takes a Context and returns nothing.
      const string __id = "networkConnectionStateChanged.(Landroid/content/Context;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // Only the Context's handle crosses; a null Context becomes a JNI null.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps p0 alive for the length of the Java call.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Passes broadcasts from phone status to determine network status.</para>
    /// </summary>
    /// <java-name>serviceStateChanged</java-name>
    [global::Android.Runtime.Register ("serviceStateChanged", "(Landroid/content/Context;Ljava/lang/String;)V", "GetServiceStateChanged_Landroid_content_Context_Ljava_lang_String_Handler")]
    public virtual unsafe void ServiceStateChanged (global::Android.Content.Context? p0, string? p1)
    {
      // This signature selects the overload taking a Context and a String, so the string must be
      // marshalled as a Java object.
      const string __id = "serviceStateChanged.(Landroid/content/Context;Ljava/lang/String;)V";
      // Creates a JNI local reference holding a copy of p1. Doing this before the try means the
      // finally releases it whether the Java call returns or throws.
      IntPtr native_p1 = JNIEnv.NewString (p1);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // The string goes in the second slot, matching the order of the signature.
        __args [1] = new JniArgumentValue (native_p1);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Frees the local reference right away. Otherwise it would stay held until control returns
        // to Java, and a thread has only a limited number of local reference slots.
        JNIEnv.DeleteLocalRef (native_p1);
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Set a new instance of Com.Pelvaria.Mcc.Api.IAlertCollectorListener.</para>
    /// </summary>
    /// <java-name>setListener</java-name>
    [global::Android.Runtime.Register ("setListener", "(Lcom/pelvaria/mcc/api/AlertCollectorListener;)V", "GetSetListener_Lcom_pelvaria_mcc_api_AlertCollectorListener_Handler")]
    public virtual unsafe void SetListener (global::Com.Pelvaria.Mcc.Api.IAlertCollectorListener? p0)
    {
      // The signature names the Java interface AlertCollectorListener, which maps to
      // IAlertCollectorListener in C#.
      const string __id = "setListener.(Lcom/pelvaria/mcc/api/AlertCollectorListener;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The cast requires the listener object to derive from Java.Lang.Object. An implementation
        // that does not will throw InvalidCastException here. A null listener is sent as a JNI
        // null.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps the listener's wrapper alive until Java has received its handle.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Set the alert collector not to collect.</para>
    /// </summary>
    /// <java-name>shutdown</java-name>
    [global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler")]
    public virtual unsafe void Shutdown ()
    {
      // ()V: no arguments and no result.
      const string __id = "shutdown.()V";
      try {
        // Dispatches like the other instance methods. It is virtual for a plain wrapper and
        // non-virtual into the Java method for a managed subclass.
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }
  }

  /// <summary>
  /// <para>Aptus Core Version Information</para>
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/AptusInfo", DoNotGenerateAcw=true)]
  public class AptusInfo : global::Java.Lang.Object {
    /// <java-name>APTUS_VERSION_NAME</java-name>
    [global::Android.Runtime.Register ("APTUS_VERSION_NAME")]
    public const string AptusVersionName = (string) "3.6.7";

    /// <java-name>APTUS_VERSION_CODE</java-name>
    [global::Android.Runtime.Register ("APTUS_VERSION_CODE")]
    public const string AptusVersionCode = (string) "2022030";
    /// <summary>
    /// Member table for the version-constant class. Its string constants are compiled into the code
    /// that reads them, so this table serves only the type mapping and the constructor below.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/AptusInfo", typeof (AptusInfo));

    /// <summary>
    /// Raw JNI class handle for the version-constant class.
    /// </summary>
    internal static IntPtr class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      // Supplies the shared table to the base type.
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      // The Java class of this binding, used to tell wrappers from managed subclasses.
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      // The managed type paired with ThresholdClass.
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java instance, with transfer deciding whether the reference is adopted or
    /// borrowed.
    /// </summary>
    protected AptusInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Calls the parameterless Java constructor. It returns early if a handle is already present.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    unsafe public AptusInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      // null stands for an empty argument list in both the start and finish steps, matching ()V.
      SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }
  }

  /// <summary>
  /// <para>Collector for calls.</para>
  /// </summary>
  [global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/CallCollector", DoNotGenerateAcw=true)]
  public class CallCollector : global::Java.Lang.Object {
    
  /// <summary>
  /// Cached callback for callStateChanged, used when a C# subclass overrides CallStateChanged.
  /// </summary>
  static Delegate? cb_callStateChanged_I;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPI_V carries one int and returns nothing, matching (I)V.
	/// </summary>
	static Delegate GetCallStateChanged_IHandler ()
	{
		if (cb_callStateChanged_I is null)
			cb_callStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CallStateChanged_I);
		return cb_callStateChanged_I;
	}

	/// <summary>
	/// The call state arrives as a raw int and is passed to the override with no range check.
	/// </summary>
	static void n_CallStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CallStateChanged (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for cellChanged.
	/// </summary>
	static Delegate? cb_cellChanged;
#pragma warning disable 0169
	static Delegate GetCellChangedHandler ()
	{
		if (cb_cellChanged is null)
			cb_cellChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CellChanged);
		return cb_cellChanged;
	}

	/// <summary>
	/// Relays Java's no-argument cellChanged to the C# override.
	/// </summary>
	static void n_CellChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CellChanged ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for handsetReportsIncorrectOutOfService, a boolean query with no arguments.
	/// </summary>
	static Delegate? cb_handsetReportsIncorrectOutOfService;
#pragma warning disable 0169
	static Delegate GetHandsetReportsIncorrectOutOfServiceHandler ()
	{
		if (cb_handsetReportsIncorrectOutOfService is null)
			cb_handsetReportsIncorrectOutOfService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandsetReportsIncorrectOutOfService);
		return cb_handsetReportsIncorrectOutOfService;
	}

	/// <summary>
	/// The boolean the override returns goes straight back to Java.
	/// </summary>
	static bool n_HandsetReportsIncorrectOutOfService (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.HandsetReportsIncorrectOutOfService ();
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for handsetReportsIncorrectSignalStrength.
	/// </summary>
	static Delegate? cb_handsetReportsIncorrectSignalStrength;
#pragma warning disable 0169
	static Delegate GetHandsetReportsIncorrectSignalStrengthHandler ()
	{
		if (cb_handsetReportsIncorrectSignalStrength is null)
			cb_handsetReportsIncorrectSignalStrength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HandsetReportsIncorrectSignalStrength);
		return cb_handsetReportsIncorrectSignalStrength;
	}

	/// <summary>
	/// Relays Java's query to the override and returns its answer unchanged.
	/// </summary>
	static bool n_HandsetReportsIncorrectSignalStrength (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.HandsetReportsIncorrectSignalStrength ();
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// This is CallCollector's own cache. It is separate from AlertCollector's field of the same
	/// name, and each is bound to its own class's n_InAirplaneMode.
	/// </summary>
	static Delegate? cb_inAirplaneMode;
#pragma warning disable 0169
	static Delegate GetInAirplaneModeHandler ()
	{
		if (cb_inAirplaneMode is null)
			cb_inAirplaneMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InAirplaneMode);
		return cb_inAirplaneMode;
	}

	/// <summary>
	/// Unwraps the handle as a CallCollector, so only this class's override is reached.
	/// </summary>
	static bool n_InAirplaneMode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.InAirplaneMode ();
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for registerCallAlert.
	/// </summary>
	static Delegate? cb_registerCallAlert;
#pragma warning disable 0169
	static Delegate GetRegisterCallAlertHandler ()
	{
		if (cb_registerCallAlert is null)
			cb_registerCallAlert = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterCallAlert);
		return cb_registerCallAlert;
	}

	/// <summary>
	/// Relays registerCallAlert to the C# override, with nothing to marshal.
	/// </summary>
	static void n_RegisterCallAlert (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RegisterCallAlert ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for reset.
	/// </summary>
	static Delegate? cb_reset;
#pragma warning disable 0169
	static Delegate GetResetHandler ()
	{
		if (cb_reset is null)
			cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
		return cb_reset;
	}

	/// <summary>
	/// Relays Java's reset to the override.
	/// </summary>
	static void n_Reset (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Reset ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for CallCollector's serviceStateChanged. Unlike AlertCollector's version,
	/// this one takes no arguments (signature ()V).
	/// </summary>
	static Delegate? cb_serviceStateChanged;
#pragma warning disable 0169
	static Delegate GetServiceStateChangedHandler ()
	{
		if (cb_serviceStateChanged is null)
			cb_serviceStateChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ServiceStateChanged);
		return cb_serviceStateChanged;
	}

	/// <summary>
	/// Relays the no-argument state change to the override.
	/// </summary>
	static void n_ServiceStateChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ServiceStateChanged ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for setIsCurrentCallOutgoing. The _Z suffix marks its single boolean
	/// parameter.
	/// </summary>
	static Delegate? cb_setIsCurrentCallOutgoing_Z;
#pragma warning disable 0169
	static Delegate GetSetIsCurrentCallOutgoing_ZHandler ()
	{
		if (cb_setIsCurrentCallOutgoing_Z is null)
			cb_setIsCurrentCallOutgoing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsCurrentCallOutgoing_Z);
		return cb_setIsCurrentCallOutgoing_Z;
	}

	/// <summary>
	/// _JniMarshal_PPZ_V delivers the Java boolean as a C# bool, so no conversion is needed before
	/// dispatch.
	/// </summary>
	static void n_SetIsCurrentCallOutgoing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetIsCurrentCallOutgoing (p0);
	}
#pragma warning restore 0169

	static Delegate? cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_;
#pragma warning disable 0169
	static Delegate GetSetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_Handler ()
	{
		if (cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_ is null)
			cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_);
		return cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_;
	}

	/// <summary>
	/// Unwraps the Java listener as ICallCollectorListener before passing it to SetListener.
	/// </summary>
	static void n_SetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Pelvaria.Mcc.Api.CallCollector __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.CallCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Pelvaria.Mcc.Api.ICallCollectorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.ICallCollectorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetListener (p0);
	}
#pragma warning restore 0169
    private global::Com.Pelvaria.Mcc.Api.ICallCollectorListenerImplementor __CreateICallCollectorListenerImplementor ()
    {
      return new global::Com.Pelvaria.Mcc.Api.ICallCollectorListenerImplementor (this);
    }
    /// <summary>
    /// Binding table for the Java CallCollector class. It is shared by every instance and caches
    /// IDs by name and signature.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/CallCollector", typeof (CallCollector));

    /// <summary>
    /// Raw JNI class handle for CallCollector.
    /// </summary>
    internal static IntPtr class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      // Gives the base type this class's member table.
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      // The bound Java class, compared with an instance's class to choose the dispatch style.
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      // CallCollector's own type, paired with ThresholdClass.
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java CallCollector without constructing a new one.
    /// </summary>
    protected CallCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Builds a Java CallCollector from a Context. An already-present handle means the Java object
    /// exists, so construction stops there.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
    unsafe public CallCollector (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // Allocates the Java object and adopts its local reference, after which
        // FinishCreateInstance runs the Context constructor.
        SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
      } finally {
        // Keeps the Context alive until the Java constructor returns.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Process call changes.</para>
    /// </summary>
    /// <java-name>callStateChanged</java-name>
    [global::Android.Runtime.Register ("callStateChanged", "(I)V", "GetCallStateChanged_IHandler")]
    public virtual unsafe void CallStateChanged (int p0)
    {
      // (I)V: one int in, nothing returned.
      const string __id = "callStateChanged.(I)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The int is sent exactly as given.
        __args [0] = new JniArgumentValue (p0);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
      }
    }

    /// <summary>
    /// <para>Handles a change in the phone's cell status.</para>
    /// </summary>
    /// <java-name>cellChanged</java-name>
    [global::Android.Runtime.Register ("cellChanged", "()V", "GetCellChangedHandler")]
    public virtual unsafe void CellChanged ()
    {
      // ()V: no arguments, so null replaces the argument array.
      const string __id = "cellChanged.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Informs whether the device indicated the call was dropped.</para>
    /// </summary>
    /// <returns>
    /// <para>True if handset indicated the call was dropped, false otherwise.</para>
    /// </returns>
    /// <java-name>handsetReportsIncorrectOutOfService</java-name>
    [global::Android.Runtime.Register ("handsetReportsIncorrectOutOfService", "()Z", "GetHandsetReportsIncorrectOutOfServiceHandler")]
    public virtual unsafe bool HandsetReportsIncorrectOutOfService ()
    {
      // ()Z: no arguments, boolean result.
      const string __id = "handsetReportsIncorrectOutOfService.()Z";
      try {
        // Non-virtual for managed subclasses, so an override calling base runs the Java logic.
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Determines whether the device modem is reporting an incorrect signal strength in its ANDR signal strength event.</para>
    /// </summary>
    /// <returns>
    /// <para>True if the device modem is reporting an incorrect signal strength, false otherwise.</para>
    /// </returns>
    /// <java-name>handsetReportsIncorrectSignalStrength</java-name>
    [global::Android.Runtime.Register ("handsetReportsIncorrectSignalStrength", "()Z", "GetHandsetReportsIncorrectSignalStrengthHandler")]
    public virtual unsafe bool HandsetReportsIncorrectSignalStrength ()
    {
      // Signature and dispatch match the other boolean queries in this class.
      const string __id = "handsetReportsIncorrectSignalStrength.()Z";
      try {
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Determines whether the SDK is permitted to use the CallCollector API.</para>
    /// </summary>
    /// <returns>
    /// <para>True if SDK is permitted to use CallCollector API, false otherwise.</para>
    /// </returns>
    /// <java-name>hasRequiredPermissions</java-name>
    [global::Android.Runtime.Register ("hasRequiredPermissions", "(Landroid/content/Context;)Z", "")]
    public static unsafe bool HasRequiredPermissions (global::Android.Content.Context? p0)
    {
      // A static call with no connector, so it cannot be overridden and Java never calls back into
      // C# for it.
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // The string passed here names the method and its signature and is the cache key for the
        // static method ID.
        return _members.StaticMethods.InvokeBooleanMethod ("hasRequiredPermissions.(Landroid/content/Context;)Z", __args);
      } finally {
        // Holds the Context until the static call completes.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Determines whether the phone is in airplane mode.</para>
    /// </summary>
    /// <returns>
    /// <para>True if phone is in airplane mode, false otherwise.</para>
    /// </returns>
    /// <java-name>inAirplaneMode</java-name>
    [global::Android.Runtime.Register ("inAirplaneMode", "()Z", "GetInAirplaneModeHandler")]
    public virtual unsafe bool InAirplaneMode ()
    {
      // ()Z query with nothing to marshal.
      const string __id = "inAirplaneMode.()Z";
      try {
        return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Register a call alert if a call is still in progress with the MCC Service.</para>
    /// </summary>
    /// <java-name>registerCallAlert</java-name>
    [global::Android.Runtime.Register ("registerCallAlert", "()V", "GetRegisterCallAlertHandler")]
    public virtual unsafe void RegisterCallAlert ()
    {
      // ()V call with nothing to marshal or release.
      const string __id = "registerCallAlert.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Resets ongoing call states.</para>
    /// </summary>
    /// <java-name>reset</java-name>
    [global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
    public virtual unsafe void Reset ()
    {
      // ()V call. It resets state only on the Java side; no C# state is touched here.
      const string __id = "reset.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Process service state changes.</para>
    /// </summary>
    /// <java-name>serviceStateChanged</java-name>
    [global::Android.Runtime.Register ("serviceStateChanged", "()V", "GetServiceStateChangedHandler")]
    public virtual unsafe void ServiceStateChanged ()
    {
      // Selects the no-argument overload by its ()V signature.
      const string __id = "serviceStateChanged.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// <para>Sets whether a call is incoming or outgoing.</para>
    /// </summary>
    /// <java-name>setIsCurrentCallOutgoing</java-name>
    [global::Android.Runtime.Register ("setIsCurrentCallOutgoing", "(Z)V", "GetSetIsCurrentCallOutgoing_ZHandler")]
    public virtual unsafe void SetIsCurrentCallOutgoing (bool p0)
    {
      // (Z)V takes one boolean.
      const string __id = "setIsCurrentCallOutgoing.(Z)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The bool is wrapped as a JNI boolean value in the single slot.
        __args [0] = new JniArgumentValue (p0);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
      }
    }

    /// <summary>
    /// <para>Set a new instance of Com.Pelvaria.Mcc.Api.CallCollectorListener.</para>
    /// </summary>
    /// <java-name>setListener</java-name>
    [global::Android.Runtime.Register ("setListener", "(Lcom/pelvaria/mcc/api/CallCollectorListener;)V", "GetSetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_Handler")]
    public virtual unsafe void SetListener (global::Com.Pelvaria.Mcc.Api.ICallCollectorListener? p0)
    {
      // The signature names the Java interface CallCollectorListener, which maps to
      // ICallCollectorListener in C#.
      const string __id = "setListener.(Lcom/pelvaria/mcc/api/CallCollectorListener;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The listener must derive from Java.Lang.Object or the cast throws. A null listener is
        // sent as a JNI null.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps the listener's wrapper reachable until Java has received its handle.
        global::System.GC.KeepAlive (p0);
      }
    }
  }
}

/*
 * Wraps a Java class that is built from an Android Context, so managed code can read and write one
 * of its static boolean fields, hand it other collector objects and call its telephony callback
 * methods. The callback methods forward call state, data connection state, cell location,
 * connectivity and ServiceState events as integers, a ServiceState object or no arguments. Each
 * instance method has two paths. A managed call is invoked on the Java object through _members.
 * When Java calls the method on an object whose managed type overrides it, a cached delegate and
 * an n_ method route the call back to that managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Telephony;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api
{
    /// <summary>
    /// Binds the existing Java class of this name; no Android callable wrapper is created for this
    /// type.
    /// </summary>
    [Register("com/pelvaria/mcc/api/DataCollector", DoNotGenerateAcw = true)]
    public class DataCollector : Java.Lang.Object
    {
        /// <summary>
        /// One lazily filled marshaling delegate per overridable method; each is null until its
        /// Get...Handler runs, then reused.
        /// </summary>
        static Delegate cb_callBackNetworkConnectivityChanged;
        static Delegate cb_callbackCallStateChanged_I;
        static Delegate cb_callbackCellLocationChanged;
        static Delegate cb_callbackDataConnectionStateChanged_II;
        static Delegate cb_callbackServiceStateChanged_Landroid_telephony_ServiceState_;
        static Delegate cb_refreshCellLocation;
        static Delegate cb_setAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_;
        static Delegate cb_setCallCollector_Lcom_pelvaria_mcc_api_CallCollector_;

        /// <summary>
        /// Maps directly onto a Java static field, so its value belongs to the Java class and is
        /// shared by every instance, with no managed copy.
        /// </summary>
        [Register("deviceHasSamsungSignalStrengthBug")]
        public static bool DeviceHasSamsungSignalStrengthBug
        {
            // The key is the field name plus the JNI type code Z for boolean; each get reads the
            // Java field afresh.
            get { return _members.StaticFields.GetBooleanValue("deviceHasSamsungSignalStrengthBug.Z"); }
            // Writes straight to the Java field, so the new value is seen by Java code and by
            // every later read through this property.
            set { _members.StaticFields.SetValue("deviceHasSamsungSignalStrengthBug.Z", value); }
        }

        /// <summary>
        /// The JNI class reference held by _members, for code in this assembly that needs the raw
        /// class handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the reference.
        /// </summary>
        protected DataCollector(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe DataCollector(Context p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the one-argument Java constructor taking a Context; it must match
            // the Register attribute above.
            const string __id = "(Landroid/content/Context;)V";

            // A non-zero Handle means a Java object is already bound, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A null Context is passed to Java as a null reference; whether Java accepts that
                // is decided by its constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The Java object is bound to this wrapper by SetHandle before
                // FinishCreateInstance completes construction, so callbacks made during
                // construction can find this wrapper.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the Context wrapper reachable until the JNI calls have used its handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Creates the delegate on first request and returns the cached one after that.
        /// </summary>
        static Delegate GetCallBackNetworkConnectivityChangedHandler()
        {
            if (cb_callBackNetworkConnectivityChanged == null)
                cb_callBackNetworkConnectivityChanged = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_CallBackNetworkConnectivityChanged));
            return cb_callBackNetworkConnectivityChanged;
        }

        /// <summary>
        /// Runs when Java calls callBackNetworkConnectivityChanged on an object whose managed type
        /// overrides it; it looks up the existing wrapper without taking over the reference.
        /// </summary>
        static void n_CallBackNetworkConnectivityChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallBackNetworkConnectivityChanged();
        }

        [Register("callBackNetworkConnectivityChanged", "()V", "GetCallBackNetworkConnectivityChangedHandler")]
        public virtual unsafe void CallBackNetworkConnectivityChanged()
        {
            // No arguments, so args is null; a base call from a managed override becomes a
            // non-virtual Java call rather than re-entering the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod("callBackNetworkConnectivityChanged.()V", this, null);
        }

        static Delegate GetCallbackCallStateChanged_IHandler()
        {
            if (cb_callbackCallStateChanged_I == null)
                cb_callbackCallStateChanged_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_CallbackCallStateChanged_I));
            return cb_callbackCallStateChanged_I;
        }

        /// <summary>
        /// The int state arrives unchanged from Java and is passed to the virtual method.
        /// </summary>
        static void n_CallbackCallStateChanged_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallbackCallStateChanged(p0);
        }

        [Register("callbackCallStateChanged", "(I)V", "GetCallbackCallStateChanged_IHandler")]
        public virtual unsafe void CallbackCallStateChanged(int p0)
        {
            // The call state is passed as a JNI int; its meaning is the Java method's, and
            // DataCollectorStrings.GetCallStateString turns such a value into text.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("callbackCallStateChanged.(I)V", this, __args);
        }

        static Delegate GetCallbackCellLocationChangedHandler()
        {
            if (cb_callbackCellLocationChanged == null)
                cb_callbackCellLocationChanged = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_CallbackCellLocationChanged));
            return cb_callbackCellLocationChanged;
        }

        static void n_CallbackCellLocationChanged(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallbackCellLocationChanged();
        }

        [Register("callbackCellLocationChanged", "()V", "GetCallbackCellLocationChangedHandler")]
        public virtual unsafe void CallbackCellLocationChanged()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("callbackCellLocationChanged.()V", this, null);
        }

        static Delegate GetCallbackDataConnectionStateChanged_IIHandler()
        {
            if (cb_callbackDataConnectionStateChanged_II == null)
                cb_callbackDataConnectionStateChanged_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_CallbackDataConnectionStateChanged_II));
            return cb_callbackDataConnectionStateChanged_II;
        }

        /// <summary>
        /// Both ints keep the Java order; the first and second parameter positions must not be
        /// swapped.
        /// </summary>
        static void n_CallbackDataConnectionStateChanged_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CallbackDataConnectionStateChanged(p0, p1);
        }

        [Register("callbackDataConnectionStateChanged", "(II)V", "GetCallbackDataConnectionStateChanged_IIHandler")]
        public virtual unsafe void CallbackDataConnectionStateChanged(int p0, int p1)
        {
            // Two slots in signature order (II); DataCollectorStrings.GetDataConnectionStateString
            // and GetNetworkTypeString convert int codes into text.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("callbackDataConnectionStateChanged.(II)V", this, __args);
        }

        static Delegate GetCallbackServiceStateChanged_Landroid_telephony_ServiceState_Handler()
        {
            if (cb_callbackServiceStateChanged_Landroid_telephony_ServiceState_ == null)
                cb_callbackServiceStateChanged_Landroid_telephony_ServiceState_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CallbackServiceStateChanged_Landroid_telephony_ServiceState_));
            return cb_callbackServiceStateChanged_Landroid_telephony_ServiceState_;
        }

        /// <summary>
        /// Wraps the incoming ServiceState reference as a managed Android.Telephony.ServiceState
        /// without taking ownership, then calls the virtual method.
        /// </summary>
        static void n_CallbackServiceStateChanged_Landroid_telephony_ServiceState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var state = GetObject<ServiceState>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CallbackServiceStateChanged(state);
        }

        [Register("callbackServiceStateChanged", "(Landroid/telephony/ServiceState;)V", "GetCallbackServiceStateChanged_Landroid_telephony_ServiceState_Handler")]
        public virtual unsafe void CallbackServiceStateChanged(ServiceState p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null ServiceState is passed as a null Java reference; the finally block keeps
                // p0 alive until the call returns.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callbackServiceStateChanged.(Landroid/telephony/ServiceState;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetRefreshCellLocationHandler()
        {
            if (cb_refreshCellLocation == null)
                cb_refreshCellLocation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_RefreshCellLocation));
            return cb_refreshCellLocation;
        }

        /// <summary>
        /// Runs when Java calls refreshCellLocation on a managed override; the refresh itself is
        /// done by the Java method.
        /// </summary>
        static void n_RefreshCellLocation(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RefreshCellLocation();
        }

        [Register("refreshCellLocation", "()V", "GetRefreshCellLocationHandler")]
        public virtual unsafe void RefreshCellLocation()
        {
            // Takes no arguments and returns nothing; any updated location reaches managed code
            // only through Java's own callbacks.
            _members.InstanceMethods.InvokeVirtualVoidMethod("refreshCellLocation.()V", this, null);
        }

        static Delegate GetSetAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_Handler()
        {
            if (cb_setAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_ == null)
                cb_setAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_));
            return cb_setAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_;
        }

        static void n_SetAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java AlertCollector reference as a managed AlertCollector without
            // taking ownership of it.
            var collector = GetObject<AlertCollector>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAlertCollector(collector);
        }

        [Register("setAlertCollector", "(Lcom/pelvaria/mcc/api/AlertCollector;)V", "GetSetAlertCollector_Lcom_pelvaria_mcc_api_AlertCollector_Handler")]
        public virtual unsafe void SetAlertCollector(AlertCollector p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the collector's Java handle, or a null reference when p0 is null; what
                // Java keeps of it is up to the Java method.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAlertCollector.(Lcom/pelvaria/mcc/api/AlertCollector;)V", this, __args);
            }
            finally
            {
                // Keeps the collector wrapper alive until Java has received its handle.
                GC.KeepAlive(p0);
            }
        }

        static Delegate GetSetCallCollector_Lcom_pelvaria_mcc_api_CallCollector_Handler()
        {
            if (cb_setCallCollector_Lcom_pelvaria_mcc_api_CallCollector_ == null)
                cb_setCallCollector_Lcom_pelvaria_mcc_api_CallCollector_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCallCollector_Lcom_pelvaria_mcc_api_CallCollector_));
            return cb_setCallCollector_Lcom_pelvaria_mcc_api_CallCollector_;
        }

        static void n_SetCallCollector_Lcom_pelvaria_mcc_api_CallCollector_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java CallCollector reference as a managed CallCollector without
            // taking ownership of it.
            var collector = GetObject<CallCollector>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCallCollector(collector);
        }

        [Register("setCallCollector", "(Lcom/pelvaria/mcc/api/CallCollector;)V", "GetSetCallCollector_Lcom_pelvaria_mcc_api_CallCollector_Handler")]
        public virtual unsafe void SetCallCollector(CallCollector p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Same pattern as SetAlertCollector: the handle or a null reference is passed in
                // signature order.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCallCollector.(Lcom/pelvaria/mcc/api/CallCollector;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Shared JNI lookup table for the Java class; the static field, the constructor and every
        /// method above resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/DataCollector", typeof(DataCollector));
    }
}

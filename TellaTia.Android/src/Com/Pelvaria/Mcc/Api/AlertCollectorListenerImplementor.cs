/*
 * Connects the Java listener type com/pelvaria/mcc/api/AlertCollectorListener with the managed
 * IAlertCollectorListener in both directions over JNI. IAlertCollectorListenerInvoker wraps an
 * existing Java object so that managed calls become JNI calls, looking up the class and each
 * method ID on first use. Its static n_ methods carry calls the other way, turning raw handles
 * into managed peers before forwarding. IAlertCollectorListenerImplementor creates its own Java
 * peer and turns each incoming callback into a call on an EventHandler field, with a sender fixed
 * at construction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api
{
    /// <summary>
    /// Register maps the Java type name to this wrapper, and DoNotGenerateAcw keeps the build from
    /// producing a Java callable wrapper, because this class only wraps Java objects that already
    /// exist.
    /// </summary>
    [Register("com/pelvaria/mcc/api/AlertCollectorListener", DoNotGenerateAcw = true)]
    internal class IAlertCollectorListenerInvoker : Java.Lang.Object, IAlertCollectorListener
    {
        /// <summary>
        /// Global reference to the wrapped object's concrete class, created in the constructor and
        /// deleted in Dispose; method IDs are resolved against it.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Callback delegates are static, shared by all instances and built on first request; the
        /// method-ID fields are per instance and stay zero until the first outgoing call.
        /// </summary>
        static Delegate cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ;
        IntPtr id_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ;
        static Delegate cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        IntPtr id_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;

        static IntPtr java_class_ref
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
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IAlertCollectorListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAlertCollectorListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor call, so a handle that is not an instance of the
        /// interface throws InvalidCastException, naming its real Java class, before the wrapper
        /// takes ownership.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.pelvaria.mcc.api.AlertCollectorListener'.");
            return handle;
        }

        /// <summary>
        /// Resetting class_ref to zero after deleting it makes a second Dispose skip the delete
        /// instead of freeing the same global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IAlertCollectorListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class comes back as a local reference, valid only in the current JNI frame, so
            // it is promoted to a global reference and the local one is freed at once.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Supplies the delegate the runtime binds to alertEventEnded when a managed class
        /// implements the interface, created once and then reused.
        /// </summary>
        static Delegate GetAlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZHandler()
        {
            if (cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ == null)
                cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIZ_V(n_AlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ));
            return cb_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ;
        }

        /// <summary>
        /// Entry point for Java calling a managed implementation; the handles belong to the Java
        /// caller, hence DoNotTransfer, and p1 and p2 are forwarded unchanged.
        /// </summary>
        static void n_AlertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
        {
            IAlertCollectorListener __this = Java.Lang.Object.GetObject<IAlertCollectorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Pelvaria.Mcc.Api.Types.AlertEvent p0 = Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Types.AlertEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AlertEventEnded(p0, p1, p2);
        }

        public unsafe void AlertEventEnded(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1, bool p2)
        {
            // Looked up once per instance with the signature (AlertEvent, int, boolean) returning
            // void.
            if (id_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ == IntPtr.Zero)
                id_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ = JNIEnv.GetMethodID(class_ref, "alertEventEnded", "(Lcom/pelvaria/mcc/api/types/AlertEvent;IZ)V");
            // Stack-allocated arguments in Java parameter order, valid only for this synchronous
            // call; a null p0 is sent as a null Java reference.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_alertEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IZ, args);
        }

        static Delegate GetAlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler()
        {
            if (cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I == null)
                cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_AlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I));
            return cb_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        }

        static void n_AlertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            IAlertCollectorListener __this = Java.Lang.Object.GetObject<IAlertCollectorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Pelvaria.Mcc.Api.Types.AlertEvent p0 = Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Types.AlertEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AlertEventStarted(p0, p1);
        }

        public unsafe void AlertEventStarted(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            if (id_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I == IntPtr.Zero)
                id_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNIEnv.GetMethodID(class_ref, "alertEventStarted", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_alertEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I, args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/AlertCollectorListener", typeof(IAlertCollectorListenerInvoker));
    }

    /// <summary>
    /// Holds the three values of one AlertEventEnded callback, exposed read-only as P0 to P2 in
    /// call order.
    /// </summary>
    public class AlertEventEndedEventArgs : EventArgs
    {
        Com.Pelvaria.Mcc.Api.Types.AlertEvent p0;
        int p1;
        bool p2;

        public AlertEventEndedEventArgs(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public Com.Pelvaria.Mcc.Api.Types.AlertEvent P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }

        public bool P2
        {
            get { return p2; }
        }
    }

    public class AlertEventStartedEventArgs : EventArgs
    {
        Com.Pelvaria.Mcc.Api.Types.AlertEvent p0;
        int p1;

        public AlertEventStartedEventArgs(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public Com.Pelvaria.Mcc.Api.Types.AlertEvent P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }
    }

    /// <summary>
    /// Registered under its own Java class name so Java code can hold an instance as an
    /// AlertCollectorListener.
    /// </summary>
    [Register("mono/com/pelvaria/mcc/api/AlertCollectorListenerImplementor")]
    internal sealed class IAlertCollectorListenerImplementor : Java.Lang.Object, IAlertCollectorListener
    {
        object sender;

        /// <summary>
        /// Plain public delegate fields rather than events; callers attach with += and detach with
        /// -=, and a null field means that callback is ignored.
        /// </summary>
        public EventHandler<AlertEventEndedEventArgs> AlertEventEndedHandler;
        public EventHandler<AlertEventStartedEventArgs> AlertEventStartedHandler;

        /// <summary>
        /// StartCreateInstance allocates the Java object and hands its local reference to the base,
        /// which takes ownership through TransferLocalRef; FinishCreateInstance then runs the Java
        /// no-argument constructor once the managed peer is bound to that handle.
        /// </summary>
        public IAlertCollectorListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/pelvaria/mcc/api/AlertCollectorListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
            this.sender = sender;
        }

        public void AlertEventEnded(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1, bool p2)
        {
            // Copying the field into a local means a handler removed on another thread after the
            // null check cannot produce a null call; with no handler the callback is dropped.
            EventHandler<AlertEventEndedEventArgs> handler = AlertEventEndedHandler;
            if (handler != null)
                handler(sender, new AlertEventEndedEventArgs(p0, p1, p2));
        }

        public void AlertEventStarted(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            EventHandler<AlertEventStartedEventArgs> handler = AlertEventStartedHandler;
            if (handler != null)
                handler(sender, new AlertEventStartedEventArgs(p0, p1));
        }

        /// <summary>
        /// True only when neither handler field is set, so no callback would reach anyone; value
        /// must not be null.
        /// </summary>
        internal static bool __IsEmpty(IAlertCollectorListenerImplementor value)
        {
            return value.AlertEventEndedHandler == null && value.AlertEventStartedHandler == null;
        }
    }
}

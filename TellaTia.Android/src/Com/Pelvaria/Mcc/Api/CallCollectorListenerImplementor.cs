/*
 * Bridges the Java listener type com/pelvaria/mcc/api/CallCollectorListener and the managed
 * ICallCollectorListener over JNI for three callbacks: call started, call ended and a calculated
 * MOS score. ICallCollectorListenerInvoker lets managed code call a Java object implementing the
 * interface, caching the object's class as a global reference and each method ID after its first
 * lookup. The static n_ methods handle the reverse direction, resolving the target listener, and
 * any AlertEvent argument, from raw JNI handles before forwarding.
 * ICallCollectorListenerImplementor owns a Java peer of its registered class and turns every
 * callback it receives into a call on the matching EventHandler field, packing the arguments into
 * an EventArgs object.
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
    /// DoNotGenerateAcw means no Java callable wrapper is produced for this type; it only wraps
    /// Java objects that already implement the interface.
    /// </summary>
    [Register("com/pelvaria/mcc/api/CallCollectorListener", DoNotGenerateAcw = true)]
    internal class ICallCollectorListenerInvoker : Java.Lang.Object, ICallCollectorListener
    {
        /// <summary>
        /// Global class reference owned by this instance; it is taken in the constructor, used for
        /// every GetMethodID lookup and released in Dispose.
        /// </summary>
        IntPtr class_ref;
        static Delegate cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        IntPtr id_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        /// <summary>
        /// Each static cb_ delegate is created lazily and then shared across all invokers, while
        /// each id_ field belongs to one instance and is zero until its first call.
        /// </summary>
        static Delegate cb_callEventMosScoreCalculated_DII;
        IntPtr id_callEventMosScoreCalculated_DII;
        static Delegate cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        IntPtr id_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;

        /// <summary>
        /// Refers to the Java interface class, not the concrete class of the wrapped object;
        /// Validate uses it for the instance check.
        /// </summary>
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

        public static ICallCollectorListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICallCollectorListener>(handle, transfer);
        }

        /// <summary>
        /// Called before the base constructor runs, so a handle of the wrong Java type fails with
        /// InvalidCastException naming its actual class, before any ownership transfer happens.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.pelvaria.mcc.api.CallCollectorListener'.");
            return handle;
        }

        /// <summary>
        /// The class reference is freed before base disposal and reset to zero, so disposing twice
        /// does not delete it a second time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICallCollectorListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that expires with the current JNI frame; it
            // is copied to a global reference and the local one released immediately.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Returns the delegate used when Java calls callEventEnded on a managed implementation;
        /// the null check builds it once and reuses it afterwards.
        /// </summary>
        static Delegate GetCallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler()
        {
            if (cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I == null)
                cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_CallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I));
            return cb_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        }

        /// <summary>
        /// Handles come from the Java caller, so DoNotTransfer leaves their ownership there while
        /// managed peers are obtained for the listener and the AlertEvent.
        /// </summary>
        static void n_CallEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            ICallCollectorListener __this = Java.Lang.Object.GetObject<ICallCollectorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Pelvaria.Mcc.Api.Types.AlertEvent p0 = Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Types.AlertEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CallEventEnded(p0, p1);
        }

        public unsafe void CallEventEnded(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            // Method ID resolved on first use with the signature (AlertEvent, int) returning void
            // and reused on later calls.
            if (id_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I == IntPtr.Zero)
                id_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNIEnv.GetMethodID(class_ref, "callEventEnded", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V");
            // Two stack-allocated JNI arguments in Java parameter order; a null p0 becomes a null
            // Java reference.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_callEventEnded_Lcom_pelvaria_mcc_api_types_AlertEvent_I, args);
        }

        static Delegate GetCallEventMosScoreCalculated_DIIHandler()
        {
            if (cb_callEventMosScoreCalculated_DII == null)
                cb_callEventMosScoreCalculated_DII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPDII_V(n_CallEventMosScoreCalculated_DII));
            return cb_callEventMosScoreCalculated_DII;
        }

        /// <summary>
        /// All three arguments are primitives, so only the listener itself needs a peer lookup; p0,
        /// p1 and p2 pass straight through.
        /// </summary>
        static void n_CallEventMosScoreCalculated_DII(IntPtr jnienv, IntPtr native__this, double p0, int p1, int p2)
        {
            Java.Lang.Object.GetObject<ICallCollectorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CallEventMosScoreCalculated(p0, p1, p2);
        }

        public unsafe void CallEventMosScoreCalculated(double p0, int p1, int p2)
        {
            // Looked up once with the signature (double, int, int) returning void.
            if (id_callEventMosScoreCalculated_DII == IntPtr.Zero)
                id_callEventMosScoreCalculated_DII = JNIEnv.GetMethodID(class_ref, "callEventMosScoreCalculated", "(DII)V");
            // A double and two ints are packed in order and read by Java as one double and two
            // ints.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_callEventMosScoreCalculated_DII, args);
        }

        static Delegate GetCallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_IHandler()
        {
            if (cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I == null)
                cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_CallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I));
            return cb_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I;
        }

        static void n_CallEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            ICallCollectorListener __this = Java.Lang.Object.GetObject<ICallCollectorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Pelvaria.Mcc.Api.Types.AlertEvent p0 = Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Types.AlertEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CallEventStarted(p0, p1);
        }

        public unsafe void CallEventStarted(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            if (id_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I == IntPtr.Zero)
                id_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I = JNIEnv.GetMethodID(class_ref, "callEventStarted", "(Lcom/pelvaria/mcc/api/types/AlertEvent;I)V");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_callEventStarted_Lcom_pelvaria_mcc_api_types_AlertEvent_I, args);
        }

        /// <summary>
        /// Peer-member descriptor keyed by the Java interface name; java_class_ref, JniPeerMembers
        /// and ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/CallCollectorListener", typeof(ICallCollectorListenerInvoker));
    }

    public class CallEventEndedEventArgs : EventArgs
    {
        Com.Pelvaria.Mcc.Api.Types.AlertEvent p0;
        int p1;

        public CallEventEndedEventArgs(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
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
    /// Holds the double and two ints of one score callback unchanged, exposed read-only as P0, P1
    /// and P2.
    /// </summary>
    public class CallEventMosScoreCalculatedEventArgs : EventArgs
    {
        double p0;
        int p1;
        int p2;

        public CallEventMosScoreCalculatedEventArgs(double p0, int p1, int p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public double P0
        {
            get { return p0; }
        }

        public int P1
        {
            get { return p1; }
        }

        public int P2
        {
            get { return p2; }
        }
    }

    public class CallEventStartedEventArgs : EventArgs
    {
        Com.Pelvaria.Mcc.Api.Types.AlertEvent p0;
        int p1;

        public CallEventStartedEventArgs(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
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
    /// Registered under a Java class name of its own so that a Java caller can hold this object as
    /// a CallCollectorListener.
    /// </summary>
    [Register("mono/com/pelvaria/mcc/api/CallCollectorListenerImplementor")]
    internal sealed class ICallCollectorListenerImplementor : Java.Lang.Object, ICallCollectorListener
    {
        /// <summary>
        /// Supplied once at construction and passed as the sender of every handler invocation.
        /// </summary>
        object sender;

        /// <summary>
        /// Public delegate fields, not events: subscribers combine with += and -=, and any field
        /// left null makes its callback a no-op.
        /// </summary>
        public EventHandler<CallEventEndedEventArgs> CallEventEndedHandler;
        public EventHandler<CallEventMosScoreCalculatedEventArgs> CallEventMosScoreCalculatedHandler;
        public EventHandler<CallEventStartedEventArgs> CallEventStartedHandler;

        /// <summary>
        /// The Java object is allocated first and its local reference given to the base through
        /// TransferLocalRef; FinishCreateInstance then runs the Java no-argument constructor with
        /// the managed peer already bound.
        /// </summary>
        public ICallCollectorListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/pelvaria/mcc/api/CallCollectorListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
            this.sender = sender;
        }

        public void CallEventEnded(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            EventHandler<CallEventEndedEventArgs> handler = CallEventEndedHandler;
            if (handler != null)
                handler(sender, new CallEventEndedEventArgs(p0, p1));
        }

        public void CallEventMosScoreCalculated(double p0, int p1, int p2)
        {
            // The field is read once into a local, so a handler detached concurrently after the
            // null check cannot cause a null invocation.
            EventHandler<CallEventMosScoreCalculatedEventArgs> handler = CallEventMosScoreCalculatedHandler;
            if (handler != null)
                handler(sender, new CallEventMosScoreCalculatedEventArgs(p0, p1, p2));
        }

        public void CallEventStarted(Com.Pelvaria.Mcc.Api.Types.AlertEvent p0, int p1)
        {
            EventHandler<CallEventStartedEventArgs> handler = CallEventStartedHandler;
            if (handler != null)
                handler(sender, new CallEventStartedEventArgs(p0, p1));
        }

        /// <summary>
        /// True only when all three handler fields are null; value must not be null.
        /// </summary>
        internal static bool __IsEmpty(ICallCollectorListenerImplementor value)
        {
            return value.CallEventEndedHandler == null && value.CallEventMosScoreCalculatedHandler == null && value.CallEventStartedHandler == null;
        }
    }
}

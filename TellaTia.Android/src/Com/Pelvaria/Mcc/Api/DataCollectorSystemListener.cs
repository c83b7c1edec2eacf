/*
 * Wraps the Java class com/pelvaria/mcc/api/DataCollectorSystemListener, built from an Android
 * Context and a DataCollector, exposing its init, reinitialisePhoneStateListeners and shutdown
 * methods to managed code. Each public method sends its call into Java through the shared
 * peer-member table. When a managed subclass overrides one of them, the matching static n_ method
 * receives the Java call and routes it to the managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api
{
    [Register("com/pelvaria/mcc/api/DataCollectorSystemListener", DoNotGenerateAcw = true)]
    public class DataCollectorSystemListener : Java.Lang.Object
    {
        /// <summary>
        /// Static callback delegates, each built on first request by its Get...Handler method and
        /// then shared by all instances.
        /// </summary>
        static Delegate cb_init;
        static Delegate cb_reinitialisePhoneStateListeners;
        static Delegate cb_shutdown;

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
            // Unlike the interface invokers, the threshold class here is the fixed Java class from
            // _members, not the runtime class of the object.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap an existing Java object; ownership of javaReference follows transfer.
        /// </summary>
        protected DataCollectorSystemListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through the (Context, DataCollector) constructor; either
        /// argument may be null and is then passed as a null Java reference.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/pelvaria/mcc/api/DataCollector;)V", "")]
        public unsafe DataCollectorSystemListener(Android.Content.Context p0, DataCollector p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/pelvaria/mcc/api/DataCollector;)V";

            // A handle already set means a Java peer exists for this object, so creating a second
            // Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // Passing GetType() lets the created Java object match the runtime type, which may
                // be a managed subclass; the returned local reference is handed to the object
                // before the Java constructor runs.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Only raw handles were placed in the argument array, so both arguments are kept
                // alive until the JNI calls above have finished.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        static Delegate GetInitHandler()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Init));
            return cb_init;
        }

        /// <summary>
        /// Runs when Java calls init on the object; the managed peer is found without taking
        /// ownership and its Init, possibly overridden, is invoked.
        /// </summary>
        static void n_Init(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<DataCollectorSystemListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Init();
        }

        [Register("init", "()V", "GetInitHandler")]
        public virtual unsafe void Init()
        {
            // The string joins the Java method name and its JNI signature, here no arguments and a
            // void result; null means no arguments are passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod("init.()V", this, null);
        }

        static Delegate GetReinitialisePhoneStateListenersHandler()
        {
            if (cb_reinitialisePhoneStateListeners == null)
                cb_reinitialisePhoneStateListeners = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ReinitialisePhoneStateListeners));
            return cb_reinitialisePhoneStateListeners;
        }

        static void n_ReinitialisePhoneStateListeners(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<DataCollectorSystemListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReinitialisePhoneStateListeners();
        }

        [Register("reinitialisePhoneStateListeners", "()V", "GetReinitialisePhoneStateListenersHandler")]
        public virtual unsafe void ReinitialisePhoneStateListeners()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("reinitialisePhoneStateListeners.()V", this, null);
        }

        static Delegate GetShutdownHandler()
        {
            if (cb_shutdown == null)
                cb_shutdown = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Shutdown));
            return cb_shutdown;
        }

        static void n_Shutdown(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<DataCollectorSystemListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shutdown();
        }

        [Register("shutdown", "()V", "GetShutdownHandler")]
        public virtual unsafe void Shutdown()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("shutdown.()V", this, null);
        }

        /// <summary>
        /// Peer-member table keyed by the Java class name and this managed type; every constructor
        /// and method call in the class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/DataCollectorSystemListener", typeof(DataCollectorSystemListener));
    }
}

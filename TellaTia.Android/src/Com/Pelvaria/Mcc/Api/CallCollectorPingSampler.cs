/*
 * Wraps a Java thread class so that managed code can construct it and call its cancel,
 * performIcmpPingSample and setListener methods through JNI. Managed calls go through the shared
 * _members table and are invoked on the Java object. When Java invokes one of those methods on an
 * object whose managed type overrides it, the runtime uses the Get...Handler named in the Register
 * attribute, and the n_ method finds the managed wrapper and calls the virtual method.
 * Construction must finish before any method call, because every call uses the Java handle that
 * the constructor binds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pelvaria.Mcc.Api
{
    /// <summary>
    /// Register maps this type to the named Java class; DoNotGenerateAcw means no Android callable
    /// wrapper is created for it, so it refers to the existing Java type.
    /// </summary>
    [Register("com/pelvaria/mcc/api/CallCollectorPingSampler", DoNotGenerateAcw = true)]
    public class CallCollectorPingSampler : Thread
    {
        /// <summary>
        /// Cached marshaling delegates, one per overridable method; each stays null until its
        /// Get...Handler first runs and is reused after that.
        /// </summary>
        static Delegate cb_cancel;
        static Delegate cb_performIcmpPingSample;
        static Delegate cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_;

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
        /// Used by the runtime to wrap a Java object that already exists; transfer states whether
        /// this wrapper takes over the JNI reference.
        /// </summary>
        protected CallCollectorPingSampler(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;JJLjava/lang/String;JJJJ)V", "")]
        public unsafe CallCollectorPingSampler(Context p0, long p1, long p2, string p3, long p4, long p5, long p6, long p7)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature: a Context, two longs, a String, then four longs, returning void; it
            // must match the Register attribute so the same Java constructor is found.
            const string __id = "(Landroid/content/Context;JJLjava/lang/String;JJJJ)V";

            // A non-zero Handle means a Java object is already bound to this wrapper, so creating
            // another here would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The managed string becomes a Java local reference, which the finally block releases
            // whether or not construction succeeds.
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try
            {
                // Eight slots in the same order as the signature; a null Context is passed as a
                // null Java reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_p3);
                __args[4] = new JniArgumentValue(p4);
                __args[5] = new JniArgumentValue(p5);
                __args[6] = new JniArgumentValue(p6);
                __args[7] = new JniArgumentValue(p7);
                // StartCreateInstance creates the Java object, SetHandle binds it to this wrapper,
                // and FinishCreateInstance completes construction; binding first lets the runtime
                // find this wrapper if Java calls back into it during construction.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p3);
                // Keeps p0 reachable until the JNI calls above finish, so its handle stays valid
                // while in use.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Lazily creates the delegate that the runtime registers for Java's cancel(); later calls
        /// return the cached one.
        /// </summary>
        static Delegate GetCancelHandler()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Cancel));
            return cb_cancel;
        }

        /// <summary>
        /// Entry point when Java calls cancel on an object whose managed type overrides Cancel: it
        /// finds the existing wrapper without taking over the reference and dispatches to the
        /// virtual method.
        /// </summary>
        static void n_Cancel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CallCollectorPingSampler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel();
        }

        [Register("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel()
        {
            // The key is the Java name plus its JNI signature, and args is null because cancel
            // takes none. When a managed subclass calls base.Cancel(), the helper makes a
            // non-virtual Java call, so control does not loop back into the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancel.()V", this, null);
        }

        static Delegate GetPerformIcmpPingSampleHandler()
        {
            if (cb_performIcmpPingSample == null)
                cb_performIcmpPingSample = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_PerformIcmpPingSample));
            return cb_performIcmpPingSample;
        }

        /// <summary>
        /// Same routing as n_Cancel, for performIcmpPingSample.
        /// </summary>
        static void n_PerformIcmpPingSample(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CallCollectorPingSampler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PerformIcmpPingSample();
        }

        [Register("performIcmpPingSample", "()V", "GetPerformIcmpPingSampleHandler")]
        public virtual unsafe void PerformIcmpPingSample()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("performIcmpPingSample.()V", this, null);
        }

        static Delegate GetSetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_Handler()
        {
            if (cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_ == null)
                cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_));
            return cb_setListener_Lcom_pelvaria_mcc_api_CallCollectorListener_;
        }

        /// <summary>
        /// Wraps both the sampler and the incoming listener reference as managed objects, then
        /// calls the virtual SetListener.
        /// </summary>
        static void n_SetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<CallCollectorPingSampler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ICallCollectorListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetListener(listener);
        }

        [Register("setListener", "(Lcom/pelvaria/mcc/api/CallCollectorListener;)V", "GetSetListener_Lcom_pelvaria_mcc_api_CallCollectorListener_Handler")]
        public virtual unsafe void SetListener(ICallCollectorListener p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast throws InvalidCastException if p0 implements the interface without
                // being a Java.Lang.Object; null passes as a null Java reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setListener.(Lcom/pelvaria/mcc/api/CallCollectorListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Holds the Java class name and managed type; every member above resolves its JNI class
        /// and methods through this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/CallCollectorPingSampler", typeof(CallCollectorPingSampler));
    }
}

/*
 * Lets C# call a Java telephony helper through JNI. Every member forwards to the Java method or
 * field named in its Register attribute, using the cached lookups in _members. Static members call
 * the Java class directly. Instance members make non-virtual calls on the Java object this peer
 * wraps, and that object is normally obtained through Instance. String arguments become Java local
 * references that are deleted in finally blocks. Context arguments are passed as raw handles and
 * kept alive with GC.KeepAlive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib.Telephony
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced, so this type can only
    /// wrap an existing Java object of the registered class.
    /// </summary>
    [Register("com/pelvaria/datacollectorlib/telephony/TelephonyHelper", DoNotGenerateAcw = true)]
    public sealed class TelephonyHelper : Java.Lang.Object
    {
        [Register("SHARED_PREFERENCES_NAME")]
        public const string SharedPreferencesName = "com.pelvaria.mcc.sdk.SHARED_PREFERNCES";

        /// <summary>
        /// Reads the Java static field INSTANCE on every access and wraps the returned reference;
        /// TransferLocalRef gives the wrapper ownership of that local reference.
        /// </summary>
        [Register("INSTANCE")]
        public static TelephonyHelper Instance =>
            GetObject<TelephonyHelper>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/pelvaria/datacollectorlib/telephony/TelephonyHelper;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Raw JNI class handle taken from the same cached peer type that backs ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer tells the base class
        /// whether it takes over, copies or ignores the given reference.
        /// </summary>
        internal TelephonyHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Every member below resolves its Java method through this object, using "name.signature"
        /// keys.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/datacollectorlib/telephony/TelephonyHelper", typeof(TelephonyHelper));

        #region Properties

        /// <summary>
        /// These static getters query Java on every read, so the managed side never caches the
        /// value.
        /// </summary>
        public static unsafe bool AllowCompetitorSim
        {
            [Register("getAllowCompetitorSim", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("getAllowCompetitorSim.()Z", null);
        }

        public static unsafe bool DataSimCollectionOnly
        {
            [Register("getDataSimCollectionOnly", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("getDataSimCollectionOnly.()Z", null);
        }

        public static unsafe bool IsRequestCellInfoAllowed
        {
            [Register("isRequestCellInfoAllowed", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("isRequestCellInfoAllowed.()Z", null);
        }

        /// <summary>
        /// Works on the Java object behind this wrapper, so it must be called on a peer such as
        /// Instance and not a standalone object.
        /// </summary>
        public unsafe string SnrPrimaryMethod
        {
            [Register("getSnrPrimaryMethod", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSnrPrimaryMethod.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            [Register("setSnrPrimaryMethod", "(Ljava/lang/String;)V", "")]
            set
            {
                // Passing null here yields a zero handle, which reaches Java as a null argument.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    var jniArgs = stackalloc[] { new JniArgumentValue(nativeValue) };
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSnrPrimaryMethod.(Ljava/lang/String;)V", this, jniArgs);
                }
                finally
                {
                    // Deleting the reference in finally frees the JNI local-reference slot even
                    // when the Java call throws, so repeated sets cannot fill the local table.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as SnrPrimaryMethod, bound to the secondary accessor pair.
        /// </summary>
        public unsafe string SnrSecondaryMethod
        {
            [Register("getSnrSecondaryMethod", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSnrSecondaryMethod.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            [Register("setSnrSecondaryMethod", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    var jniArgs = stackalloc[] { new JniArgumentValue(nativeValue) };
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSnrSecondaryMethod.(Ljava/lang/String;)V", this, jniArgs);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        #endregion

        #region Methods

        [Register("isOperatorSim", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsOperatorSim(string mccmnc)
        {
            // The string is converted and freed exactly as in the property setters; only the
            // boolean result crosses back.
            IntPtr nativeMccmnc = JNIEnv.NewString(mccmnc);
            try
            {
                var jniArgs = stackalloc[] { new JniArgumentValue(nativeMccmnc) };
                return _members.StaticMethods.InvokeBooleanMethod("isOperatorSim.(Ljava/lang/String;)Z", jniArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMccmnc);
            }
        }

        [Register("updateRequestCellInfoBlocklist", "(Ljava/util/ArrayList;Landroid/content/Context;)V", "")]
        public static unsafe void UpdateRequestCellInfoBlocklist(IList<string> blocklist, Android.Content.Context context)
        {
            // Produces a Java list local reference for blocklist, which is passed where Java
            // expects an ArrayList.
            IntPtr nativeBlocklist = JavaList<string>.ToLocalJniHandle(blocklist);
            try
            {
                // A null context becomes IntPtr.Zero, which Java receives as null.
                var jniArgs = stackalloc[] { new JniArgumentValue(nativeBlocklist), new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle) };
                _members.StaticMethods.InvokeVoidMethod("updateRequestCellInfoBlocklist.(Ljava/util/ArrayList;Landroid/content/Context;)V", jniArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBlocklist);
                // Keeps blocklist and context reachable until the native call has returned, so
                // their Java handles are not released while Java may still be using them.
                GC.KeepAlive(blocklist);
                GC.KeepAlive(context);
            }
        }

        [Register("updateSettings", "(Landroid/content/Context;)V", "")]
        public static unsafe void UpdateSettings(Android.Content.Context context)
        {
            try
            {
                // No local reference is created here, so the finally block only keeps context
                // alive.
                var jniArgs = stackalloc[] { new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle) };
                _members.StaticMethods.InvokeVoidMethod("updateSettings.(Landroid/content/Context;)V", jniArgs);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        [Register("updateSnrConfig", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
        public static unsafe void UpdateSnrConfig(string snrConfig, Android.Content.Context context)
        {
            // Same ownership rule as the other string arguments: it is created here and deleted in
            // finally after the call.
            IntPtr nativeSnrConfig = JNIEnv.NewString(snrConfig);
            try
            {
                var jniArgs = stackalloc[] { new JniArgumentValue(nativeSnrConfig), new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle) };
                _members.StaticMethods.InvokeVoidMethod("updateSnrConfig.(Ljava/lang/String;Landroid/content/Context;)V", jniArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSnrConfig);
                GC.KeepAlive(context);
            }
        }

        #endregion
    }
}

/*
 * Exposes four Java static methods, each of which takes an int code and returns text. Each method
 * packs the int into one JNI argument, calls the Java static method through the shared _members
 * table and copies the returned Java string into a managed string. There is no public constructor,
 * so managed code uses only the static methods.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api
{
    /// <summary>
    /// Binds the existing Java class; no Android callable wrapper is created for it.
    /// </summary>
    [Register("com/pelvaria/mcc/api/DataCollectorStrings", DoNotGenerateAcw = true)]
    public class DataCollectorStrings : Java.Lang.Object
    {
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
        /// Used only by the runtime when it needs a managed wrapper for a Java instance of this
        /// class.
        /// </summary>
        protected DataCollectorStrings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the Java method's text for a call state code, such as the values
        /// CallbackCallStateChanged forwards.
        /// </summary>
        [Register("getCallStateString", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetCallStateString(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The key is the method name plus its JNI signature: one int in, a java.lang.String
            // out.
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("getCallStateString.(I)Ljava/lang/String;", __args);
            // TransferLocalRef lets GetString take over the returned local reference and release
            // it after copying the text into a managed string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as GetCallStateString, for data connection state codes.
        /// </summary>
        [Register("getDataConnectionStateString", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetDataConnectionStateString(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("getDataConnectionStateString.(I)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern, for network type codes.
        /// </summary>
        [Register("getNetworkTypeString", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetNetworkTypeString(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("getNetworkTypeString.(I)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern, for service state codes.
        /// </summary>
        [Register("getServiceStateString", "(I)Ljava/lang/String;", "")]
        public static unsafe string GetServiceStateString(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("getServiceStateString.(I)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the Java class name and managed type that all four static calls resolve through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/DataCollectorStrings", typeof(DataCollectorStrings));
    }
}

/*
 * Wraps the Java enum HttpErrorCodeEnum for C#, giving access to its five constants, to ValueOf
 * for name lookup and to Values for the full set. The constants are read from Java static fields
 * on each access. The two static methods invoke the Java enum's valueOf and values. All of them
 * locate their targets through the shared _members table, using ids made of a member name plus its
 * JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// Registered with DoNotGenerateAcw because the Java enum already exists. This JNI path must
    /// match the one in _members.
    /// </summary>
    [Register("com/pelvaria/mcc/avroevent/HttpErrorCodeEnum", DoNotGenerateAcw = true)]
    public sealed class HttpErrorCodeEnum : Java.Lang.Enum
    {
        /// <summary>
        /// FILE_NOT_FOUND is read over JNI on every access. The local reference it returns is
        /// handed to the wrapper object.
        /// </summary>
        [Register("FILE_NOT_FOUND")]
        public static HttpErrorCodeEnum FileNotFound => Java.Lang.Object.GetObject<HttpErrorCodeEnum>(_members.StaticFields.GetObjectValue("FILE_NOT_FOUND.Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The part of the id after the dot is the field's type descriptor. It must name this class
        /// exactly, or the lookup fails at run time.
        /// </summary>
        [Register("INTERNAL_ERROR")]
        public static HttpErrorCodeEnum InternalError => Java.Lang.Object.GetObject<HttpErrorCodeEnum>(_members.StaticFields.GetObjectValue("INTERNAL_ERROR.Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Reading this property in a loop repeats the JNI field fetch on every pass, so hold the
        /// result in a local if it is needed repeatedly.
        /// </summary>
        [Register("NETWORK_ERROR")]
        public static HttpErrorCodeEnum NetworkError => Java.Lang.Object.GetObject<HttpErrorCodeEnum>(_members.StaticFields.GetObjectValue("NETWORK_ERROR.Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("NETWORK_TIMEOUT")]
        public static HttpErrorCodeEnum NetworkTimeout => Java.Lang.Object.GetObject<HttpErrorCodeEnum>(_members.StaticFields.GetObjectValue("NETWORK_TIMEOUT.Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The C# name NoError maps to the Java field NO_ERROR. Comparisons in Java code see the
        /// Java constant, not the C# property name.
        /// </summary>
        [Register("NO_ERROR")]
        public static HttpErrorCodeEnum NoError => Java.Lang.Object.GetObject<HttpErrorCodeEnum>(_members.StaticFields.GetObjectValue("NO_ERROR.Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Returns the raw JNI class handle from _members, identical to what ThresholdClass
        /// returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the base class with the member table it uses to resolve this type's fields and
        /// methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This property and ThresholdType let the base class know which Java class and which
        /// managed type this wrapper belongs to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal, so new constants cannot be made in C#. Instances come only from wrapping an
        /// existing Java reference.
        /// </summary>
        internal HttpErrorCodeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Lookup is exact and case-sensitive against the Java names. For example,
        /// "NETWORK_TIMEOUT" returns NetworkTimeout, while "NetworkTimeout" makes Java's valueOf
        /// throw IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.HttpErrorCodeEnum ValueOf(string p0)
        {
            // Creates a Java string local reference, which the finally block deletes whether or
            // not valueOf succeeds.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Allocates one stack slot, since the signature has exactly one String parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;", __args);
                // Ownership of the result's local reference passes to the wrapper with
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.HttpErrorCodeEnum>(__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.HttpErrorCodeEnum[] Values()
        {
            const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/HttpErrorCodeEnum;";
            // Passes null because values() takes no arguments.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray takes over the returned local reference and builds a managed array holding
            // all five constants. They come in the Java declaration order that values() returns.
            return (global::Com.Pelvaria.Mcc.Avroevent.HttpErrorCodeEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.HttpErrorCodeEnum));
        }

        /// <summary>
        /// Created once per type and used by all the lookups above. Keep its class name identical
        /// to the Register attribute on the class.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/HttpErrorCodeEnum", typeof(HttpErrorCodeEnum));
    }
}

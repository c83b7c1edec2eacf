/*
 * Exposes the Java enum class EventVideoStreamSessionMediaStreamTypeEnum to C#, with its two
 * constants, a name lookup (ValueOf) and a listing of all constants (Values). Every member except
 * the constructor goes through the static _members table. That table holds the JNI class reference
 * and resolves fields and static methods from "name.signature" strings. Each property read or
 * method call crosses into the Java runtime instead of returning a cached managed value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// DoNotGenerateAcw is set because the Java class already exists on the Java side. This JNI
    /// name must match the one passed to _members below.
    /// </summary>
    [Register("com/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventVideoStreamSessionMediaStreamTypeEnum : Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the static field LIVE again over JNI. TransferLocalRef hands the
        /// returned local reference to the wrapper, so the caller has nothing to release.
        /// </summary>
        [Register("LIVE")]
        public static EventVideoStreamSessionMediaStreamTypeEnum Live => Java.Lang.Object.GetObject<EventVideoStreamSessionMediaStreamTypeEnum>(_members.StaticFields.GetObjectValue("LIVE.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The id is the field name, a dot, then the JNI type descriptor. A typo in either half
        /// fails only at run time, when the field lookup runs.
        /// </summary>
        [Register("ON_DEMAND")]
        public static EventVideoStreamSessionMediaStreamTypeEnum OnDemand => Java.Lang.Object.GetObject<EventVideoStreamSessionMediaStreamTypeEnum>(_members.StaticFields.GetObjectValue("ON_DEMAND.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Returns the same handle as ThresholdClass, for internal code that needs the raw class
        /// reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The Java.Lang.Object base class uses this table to resolve members of this type.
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
        /// This property and ThresholdType tell the base class which Java class and which managed
        /// type this peer stands for.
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
        /// The constructor is internal, so C# cannot create new constants. Instances only come from
        /// wrapping an existing Java reference.
        /// </summary>
        internal EventVideoStreamSessionMediaStreamTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Names must match the Java declaration exactly. For example, "ON_DEMAND" returns
        /// OnDemand, but "OnDemand" matches no constant and Java's valueOf throws
        /// IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaStreamTypeEnum ValueOf(string p0)
        {
            // This local string reference is deleted in the finally block, so it is freed even if
            // valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One stack slot is allocated, matching the single String parameter in the
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaStreamTypeEnum>(__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaStreamTypeEnum[] Values()
        {
            const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum;";
            // Passing null sends no arguments, because values takes none.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray builds a managed array of this type and takes ownership of the returned
            // local reference. The order is the Java declaration order that values() follows.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaStreamTypeEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaStreamTypeEnum));
        }

        /// <summary>
        /// Created once when the type is initialized and shared by the members above, so its class
        /// name must stay in step with the Register attribute.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaStreamTypeEnum", typeof(EventVideoStreamSessionMediaStreamTypeEnum));
    }
}

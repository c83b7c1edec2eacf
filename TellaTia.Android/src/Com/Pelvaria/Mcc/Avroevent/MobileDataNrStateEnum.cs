/*
 * Binds the Java enum MobileDataNrStateEnum, with three constants, into C#. The constants are Java
 * static fields read over JNI at each access. ValueOf and Values forward to the enum's static
 * valueOf and values methods. Every lookup resolves through the static _members table, keyed by a
 * member name and its JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// No callable wrapper is produced because the Java class already exists. Its JNI path must
    /// match _members.
    /// </summary>
    [Register("com/pelvaria/mcc/avroevent/MobileDataNrStateEnum", DoNotGenerateAcw = true)]
    public sealed class MobileDataNrStateEnum : Java.Lang.Enum
    {
        /// <summary>
        /// Reads the AVAILABLE field afresh each time. The returned local reference becomes owned
        /// by the wrapper object.
        /// </summary>
        [Register("AVAILABLE")]
        public static MobileDataNrStateEnum Available => Java.Lang.Object.GetObject<MobileDataNrStateEnum>(_members.StaticFields.GetObjectValue("AVAILABLE.Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The id pairs the field name with this class's JNI descriptor. Changing either on the
        /// Java side breaks the lookup at run time.
        /// </summary>
        [Register("CONNECTED")]
        public static MobileDataNrStateEnum Connected => Java.Lang.Object.GetObject<MobileDataNrStateEnum>(_members.StaticFields.GetObjectValue("CONNECTED.Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Like the other constants, this costs one JNI call per read, so keep the value in a local
        /// when comparing it repeatedly.
        /// </summary>
        [Register("UNAVAILABLE")]
        public static MobileDataNrStateEnum Unavailable => Java.Lang.Object.GetObject<MobileDataNrStateEnum>(_members.StaticFields.GetObjectValue("UNAVAILABLE.Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Exposes the raw JNI class handle from _members, equal to ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This member table is what the base Java.Lang.Object class uses to reach this type's Java
        /// members.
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
        /// Tells the base class, together with ThresholdType, which Java class and managed type
        /// this wrapper represents.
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
        /// Internal, so C# cannot create further constants. Instances come from wrapping references
        /// Java already holds.
        /// </summary>
        internal MobileDataNrStateEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The name must match a Java constant exactly. For example, "CONNECTED" returns Connected,
        /// while "Connected" makes Java's valueOf throw IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.MobileDataNrStateEnum ValueOf(string p0)
        {
            // The Java string created here is a local reference, released in finally whatever the
            // outcome.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Holds the one String argument in a single stack-allocated slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;", __args);
                // TransferLocalRef gives the result's local reference to the wrapper instead of
                // deleting it here.
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataNrStateEnum>(__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.MobileDataNrStateEnum[] Values()
        {
            const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/MobileDataNrStateEnum;";
            // Passes null since values() expects no arguments.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Builds a managed array from the Java array and takes over its local reference. Order
            // follows the Java declaration order that values() returns.
            return (global::Com.Pelvaria.Mcc.Avroevent.MobileDataNrStateEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.MobileDataNrStateEnum));
        }

        /// <summary>
        /// Created once per type and shared by all the lookups above. Its class name must remain
        /// identical to the Register attribute.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/MobileDataNrStateEnum", typeof(MobileDataNrStateEnum));
    }
}

/*
 * Makes the Java enum LocationActivityEnum usable from C#, exposing its six constants, name
 * parsing through ValueOf and enumeration through Values. Each constant property reads its Java
 * static field over JNI on every call. ValueOf and Values invoke the Java enum's static valueOf
 * and values methods. Every lookup resolves through _members, which maps "name.signature" ids to
 * Java fields and methods of this one class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// The Java class already exists, so no callable wrapper is generated. The JNI path here must
    /// agree with the one in _members.
    /// </summary>
    [Register("com/pelvaria/mcc/avroevent/LocationActivityEnum", DoNotGenerateAcw = true)]
    public sealed class LocationActivityEnum : Java.Lang.Enum
    {
        /// <summary>
        /// IN_VEHICLE is fetched again on each access. Its local reference is handed to the
        /// wrapper, so the caller has nothing to free.
        /// </summary>
        [Register("IN_VEHICLE")]
        public static LocationActivityEnum InVehicle => Java.Lang.Object.GetObject<LocationActivityEnum>(_members.StaticFields.GetObjectValue("IN_VEHICLE.Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The id string joins the Java field name ON_BICYCLE and the JNI descriptor of this class.
        /// A mismatch only shows up at run time.
        /// </summary>
        [Register("ON_BICYCLE")]
        public static LocationActivityEnum OnBicycle => Java.Lang.Object.GetObject<LocationActivityEnum>(_members.StaticFields.GetObjectValue("ON_BICYCLE.Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The C# name OnFoot stands for the Java field ON_FOOT, and valueOf needs that exact Java
        /// spelling.
        /// </summary>
        [Register("ON_FOOT")]
        public static LocationActivityEnum OnFoot => Java.Lang.Object.GetObject<LocationActivityEnum>(_members.StaticFields.GetObjectValue("ON_FOOT.Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Every one of these properties does a JNI round trip, so repeated comparisons are cheaper
        /// with the value held in a local.
        /// </summary>
        [Register("RUNNING")]
        public static LocationActivityEnum Running => Java.Lang.Object.GetObject<LocationActivityEnum>(_members.StaticFields.GetObjectValue("RUNNING.Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// These properties are listed alphabetically here. That order does not reflect the ordinal
        /// values defined in Java.
        /// </summary>
        [Register("STILL")]
        public static LocationActivityEnum Still => Java.Lang.Object.GetObject<LocationActivityEnum>(_members.StaticFields.GetObjectValue("STILL.Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("WALKING")]
        public static LocationActivityEnum Walking => Java.Lang.Object.GetObject<LocationActivityEnum>(_members.StaticFields.GetObjectValue("WALKING.Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Returns the JNI class handle held by _members, the same one ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The Java.Lang.Object base class takes its field and method lookups for this type from
        /// this table.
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
        /// ThresholdClass and ThresholdType report, to the base class, the Java class and managed
        /// type this peer corresponds to.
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
        /// An internal constructor keeps C# from making new constants. Objects are created only
        /// when a Java reference is wrapped.
        /// </summary>
        internal LocationActivityEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Parses an exact Java constant name. For example, "WALKING" returns Walking, while
        /// "walking" or "Walking" make Java's valueOf throw IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.LocationActivityEnum ValueOf(string p0)
        {
            // Makes a Java string local reference, which the finally block deletes even if valueOf
            // throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Reserves one stack argument slot for the single String parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;", __args);
                // The result's local reference passes to the wrapper with TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.LocationActivityEnum>(__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.LocationActivityEnum[] Values()
        {
            const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/LocationActivityEnum;";
            // No arguments are passed, because values() has none.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Converts the returned Java array into a managed LocationActivityEnum array, taking
            // over its local reference. Elements follow the Java declaration order that values()
            // returns.
            return (global::Com.Pelvaria.Mcc.Avroevent.LocationActivityEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.LocationActivityEnum));
        }

        /// <summary>
        /// Built once at type initialization. Its class name must stay identical to the Register
        /// attribute, because all the lookups above rely on it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/LocationActivityEnum", typeof(LocationActivityEnum));
    }
}

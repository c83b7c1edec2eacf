/*
 * Binds a Java enum class for C#: each static property reads one named constant from the Java
 * class over JNI and wraps it as a managed object, while ValueOf and Values forward to the enum's
 * own Java static methods. All of these go through the single static _members table, which is
 * keyed by the JNI class name, so the names and signature strings here must match the Java class
 * exactly. A mismatch fails only when that member runs, not at compile time. Nothing is cached on
 * the managed side, so each access makes a new JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is produced, because this type only binds an
    /// existing Java enum. Its instances come from Java and reach C# through the internal handle
    /// constructor.
    /// </summary>
    [global::Android.Runtime.Register("com/pelvaria/mcc/avroevent/EventMarkedTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventMarkedTypeEnum : global::Java.Lang.Enum
    {

        /// <summary>
        /// Each getter looks up a static field by "NAME.signature", where the part after the dot is
        /// the field's JNI type. GetObject receives the returned local reference with
        /// TransferLocalRef, so the wrapper takes it over and the getter leaves no reference
        /// behind. The other constant getters below follow the same pattern.
        /// </summary>
        [global::Android.Runtime.Register("BAD_QUALITY")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum BadQuality
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("BAD_QUALITY.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CALL_SETUP_FAIL")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum CallSetupFail
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("CALL_SETUP_FAIL.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DROPPED_CALL")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum DroppedCall
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("DROPPED_CALL.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NO_DATA")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum NoData
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("NO_DATA.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("NO_SERVICE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum NoService
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("NO_SERVICE.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SLOW_DATA")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum SlowData
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("SLOW_DATA.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("USER_SPECIFIED")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum UserSpecified
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(_members.StaticFields.GetObjectValue("USER_SPECIFIED.Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the inherited class_ref with the handle of this Java class from _members, so
        /// binding code that asks this type gets the enum subclass rather than java.lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared member table to inherited Java.Lang.Object code, so its lookups resolve
        /// against this class rather than the base enum.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't examine Java object hierarchy.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java interop requires creating object instances.")]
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
        /// Reports this bound Java class here, and its managed type in ThresholdType below, both
        /// taken from _members.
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
        /// Used by the binding runtime to wrap an existing Java constant; transfer says whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        internal EventMarkedTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once at type initialisation, before any static member above or below can run.
        /// Every field and method lookup in the class resolves through this one class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventMarkedTypeEnum", typeof(EventMarkedTypeEnum));

        /// <summary>
        /// Java's valueOf matches the exact constant name. "NO_DATA" yields NoData, but "NoData" or
        /// "no_data" match nothing, and the Java exception surfaces through the invoke call.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum ValueOf(string p0)
        {
            // Copies the C# string into a Java string whose local reference this method must free.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when valueOf throws, so a bad name does not leak the argument's local
                // reference.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum[] Values()
        {
            // values() gives a new Java array of every constant in Java declaration order, which
            // need not match the order of the properties here. GetArray copies it into a managed
            // array and releases the Java reference.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pelvaria/mcc/avroevent/EventMarkedTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventMarkedTypeEnum));
        }
    }
}

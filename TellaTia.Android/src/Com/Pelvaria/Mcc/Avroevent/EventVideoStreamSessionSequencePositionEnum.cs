/*
 * Presents the Java enum EventVideoStreamSessionSequencePositionEnum to C#, with its three
 * constants END, PROGRESS and START. The properties read the Java static fields, and ValueOf and
 * Values wrap the enum's static valueOf and values methods. Each lookup goes through _members, a
 * static table created once per type that finds fields and methods by "name.descriptor" ids.
 * Values are fetched over JNI on every access rather than stored on the C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// The Java class is declared here as already present, so no Android callable wrapper is
    /// produced for it. The JNI path must match _members.
    /// </summary>
    [Register("com/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum", DoNotGenerateAcw = true)]
    public sealed class EventVideoStreamSessionSequencePositionEnum : Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the END field again and passes ownership of the returned local
        /// reference to the wrapper.
        /// </summary>
        [Register("END")]
        public static EventVideoStreamSessionSequencePositionEnum End => Java.Lang.Object.GetObject<EventVideoStreamSessionSequencePositionEnum>(_members.StaticFields.GetObjectValue("END.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The id joins the Java field name PROGRESS to its JNI type descriptor. Renaming either
        /// side on the Java end breaks this lookup at run time.
        /// </summary>
        [Register("PROGRESS")]
        public static EventVideoStreamSessionSequencePositionEnum Progress => Java.Lang.Object.GetObject<EventVideoStreamSessionSequencePositionEnum>(_members.StaticFields.GetObjectValue("PROGRESS.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The properties are listed alphabetically here. That order says nothing about the ordinal
        /// order of the constants in Java.
        /// </summary>
        [Register("START")]
        public static EventVideoStreamSessionSequencePositionEnum Start => Java.Lang.Object.GetObject<EventVideoStreamSessionSequencePositionEnum>(_members.StaticFields.GetObjectValue("START.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Gives internal code the raw JNI class handle, the same one ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This table is what the Java.Lang.Object base class uses to look up this type's members.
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
        /// Together with ThresholdType, this tells the base class the Java class and managed type
        /// behind this wrapper.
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
        /// Because the constructor is internal, outside code cannot add constants. Objects appear
        /// only when a Java reference is wrapped.
        /// </summary>
        internal EventVideoStreamSessionSequencePositionEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The name must equal a Java constant exactly. For example, "START" returns Start, while
        /// "start" or "Start" make Java's valueOf throw IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionSequencePositionEnum ValueOf(string p0)
        {
            // The Java string made here is a local reference, and the finally block deletes it
            // even when valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Allocates a single stack argument slot for the one String parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;", __args);
                // The returned local reference goes to the wrapper with TransferLocalRef rather
                // than being deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionSequencePositionEnum>(__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionSequencePositionEnum[] Values()
        {
            const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum;";
            // Passing null means no arguments, matching the empty parameter list of values().
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Converts the Java array into a managed array, taking over its local reference. The
            // elements come in the Java declaration order that values() returns.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionSequencePositionEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionSequencePositionEnum));
        }

        /// <summary>
        /// Built once at type initialization. Its JNI class name must track the Register attribute,
        /// since every lookup above depends on it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventVideoStreamSessionSequencePositionEnum", typeof(EventVideoStreamSessionSequencePositionEnum));
    }
}

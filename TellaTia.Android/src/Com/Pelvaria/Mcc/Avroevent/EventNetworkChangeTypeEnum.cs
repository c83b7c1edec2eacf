/*
 * Exposes a Java enum class to C# over JNI through four constant properties plus ValueOf and
 * Values. All of them resolve through the one static _members table for this Java class. Each call
 * fetches a fresh reference from Java rather than reading a managed copy. Wrappers are created
 * only by the binding runtime, through the internal handle constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pelvaria.Mcc.Avroevent
{
    [global::Android.Runtime.Register("com/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventNetworkChangeTypeEnum : global::Java.Lang.Enum
    {

        /// <summary>
        /// The key pairs the Java field name CELL_CHANGE with its JNI type after the dot, so
        /// renaming the constant in Java makes this getter fail at run time. TransferLocalRef lets
        /// the wrapper own and release the field's local reference; the three getters below work
        /// the same way.
        /// </summary>
        [global::Android.Runtime.Register("CELL_CHANGE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum CellChange
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum>(_members.StaticFields.GetObjectValue("CELL_CHANGE.Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("FIRST_ROAMING_INTERNET")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum FirstRoamingInternet
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum>(_members.StaticFields.GetObjectValue("FIRST_ROAMING_INTERNET.Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("MNC_CHANGE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum MncChange
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum>(_members.StaticFields.GetObjectValue("MNC_CHANGE.Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SIGNAL_CHANGE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum SignalChange
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum>(_members.StaticFields.GetObjectValue("SIGNAL_CHANGE.Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal handle of this Java class, hiding the one inherited from Java.Lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets inherited peer code use this class's member table for its JNI calls.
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
        /// Class handle here and managed type below, both read from _members, so the base class
        /// sees this binding rather than the base enum.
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
        /// Wraps a Java reference produced elsewhere; C# code has no public way to create new
        /// constants.
        /// </summary>
        internal EventNetworkChangeTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initialised before the first use of any static member; the JNI class path must match the
        /// Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum", typeof(EventNetworkChangeTypeEnum));

        /// <summary>
        /// The lookup is case-sensitive on the constant name. ValueOf("MNC_CHANGE") returns
        /// MncChange, while "MncChange" names no Java constant, so the Java call throws.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // A single stack slot holds the one string argument for the JNI call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument string even if the call threw.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum[] Values()
        {
            // Returns all constants as a managed array copied from a new Java array, in Java
            // declaration order. TransferLocalRef releases the Java array's local reference.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pelvaria/mcc/avroevent/EventNetworkChangeTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventNetworkChangeTypeEnum));
        }
    }
}

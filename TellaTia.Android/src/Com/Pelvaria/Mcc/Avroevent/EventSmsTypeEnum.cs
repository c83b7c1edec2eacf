/*
 * Lets C# code use a Java enum with five bound constants. The getters read static fields through
 * JNI, ValueOf maps a constant name to its value, and Values lists every constant. Each member
 * resolves through the one static _members table built from the JNI class name. Every result is
 * wrapped with TransferLocalRef, and the argument string is deleted, so these calls leave no JNI
 * local reference open.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// Binds the existing Java class rather than generating one; DoNotGenerateAcw stops a Java
    /// callable wrapper from being produced.
    /// </summary>
    [global::Android.Runtime.Register("com/pelvaria/mcc/avroevent/EventSmsTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventSmsTypeEnum : global::Java.Lang.Enum
    {

        /// <summary>
        /// Looked up by field name plus this class's JNI signature, so it is distinct from the
        /// identically named constant of EventSmsTestTypeEnum. The wrapper takes over the returned
        /// local reference.
        /// </summary>
        [global::Android.Runtime.Register("FAILED_SENT")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum FailedSent
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_SENT.Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("FAILED_SENT_NO_SERVICE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum FailedSentNoService
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_SENT_NO_SERVICE.Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("FAILED_SENT_RADIO_OFF")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum FailedSentRadioOff
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_SENT_RADIO_OFF.Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// SUCCESS_RECEIVED has no counterpart among EventSmsTestTypeEnum's bound constants.
        /// </summary>
        [global::Android.Runtime.Register("SUCCESS_RECEIVED")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum SuccessReceived
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum>(_members.StaticFields.GetObjectValue("SUCCESS_RECEIVED.Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SUCCESS_SENT")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum SuccessSent
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum>(_members.StaticFields.GetObjectValue("SUCCESS_SENT.Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal class handle for other bindings; it hides Java.Lang.Enum's class_ref.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives inherited Java.Lang.Object code this class's member table.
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
        /// Handle here and managed type below describe this binding, both taken from _members.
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
        /// Invoked by the binding runtime with a reference to an existing Java constant and the
        /// ownership rule that applies to it.
        /// </summary>
        internal EventSmsTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built during type initialisation, so it exists before any getter above runs; the class
        /// path must match the Java enum's name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventSmsTypeEnum", typeof(EventSmsTypeEnum));

        /// <summary>
        /// Exact-name lookup: "SUCCESS_RECEIVED" returns SuccessReceived, while "Success_Received"
        /// matches no constant and Java's valueOf throws.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum ValueOf(string p0)
        {
            // Creates a new Java string holding the name; its local reference is freed below.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One argument slot on the stack, matching the single String parameter of valueOf.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Freed in finally, so the reference is released both on success and when the
                // lookup throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum[] Values()
        {
            // Each call gets a fresh Java array from values() and copies it into a new managed
            // array, in Java declaration order.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pelvaria/mcc/avroevent/EventSmsTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventSmsTypeEnum));
        }
    }
}

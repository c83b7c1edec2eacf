/*
 * Binds a Java enum with five constants for use from C#, using the same JNI pattern as the other
 * enum bindings here. Constant getters read static fields, ValueOf and Values call static Java
 * methods, and all of them resolve through _members. Its constant names partly overlap those of
 * EventSmsTypeEnum, but the two wrap different Java classes, so a value from one is not a value of
 * the other.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pelvaria.Mcc.Avroevent
{
    [global::Android.Runtime.Register("com/pelvaria/mcc/avroevent/EventSmsTestTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventSmsTestTypeEnum : global::Java.Lang.Enum
    {

        /// <summary>
        /// FailedSent reads the field keyed "FAILED_SENT" within this class's signature, so it is a
        /// different object from EventSmsTypeEnum.FailedSent even though the names match. From here
        /// on, the wrapper owns the returned local reference.
        /// </summary>
        [global::Android.Runtime.Register("FAILED_SENT")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum FailedSent
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_SENT.Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("FAILED_SENT_NO_SERVICE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum FailedSentNoService
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_SENT_NO_SERVICE.Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("FAILED_SENT_RADIO_OFF")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum FailedSentRadioOff
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_SENT_RADIO_OFF.Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// FAILED_TEST_TIMED_OUT has no counterpart among EventSmsTypeEnum's bound constants.
        /// </summary>
        [global::Android.Runtime.Register("FAILED_TEST_TIMED_OUT")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum FailedTestTimedOut
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum>(_members.StaticFields.GetObjectValue("FAILED_TEST_TIMED_OUT.Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SUCCESS_SENT")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum SuccessSent
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum>(_members.StaticFields.GetObjectValue("SUCCESS_SENT.Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the base enum's class_ref with this Java class's handle from _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared member table to inherited peer code.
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
        /// Both thresholds name this binding's Java class and managed type, read from _members.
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
        /// Reached only from the binding runtime when it wraps an existing Java constant; transfer
        /// decides who owns javaReference.
        /// </summary>
        internal EventSmsTestTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initialised before any static getter or method runs. If the class path string does not
        /// match the Java class, every member fails when first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventSmsTestTypeEnum", typeof(EventSmsTestTypeEnum));

        /// <summary>
        /// ValueOf("FAILED_TEST_TIMED_OUT") returns FailedTestTimedOut. A lower-case "failed_sent"
        /// matches no constant, so Java's valueOf throws.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum ValueOf(string p0)
        {
            // The argument becomes a Java string local reference, owned here until the finally
            // block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Stack storage for the single argument; it lives only for the duration of this
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting in finally covers the case where valueOf throws for an unknown name.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum[] Values()
        {
            // Converts the Java array from values() into a managed array in Java declaration
            // order, and releases the Java array's local reference.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pelvaria/mcc/avroevent/EventSmsTestTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventSmsTestTypeEnum));
        }
    }
}

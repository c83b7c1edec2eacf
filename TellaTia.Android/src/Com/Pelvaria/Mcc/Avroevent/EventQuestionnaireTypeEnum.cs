/*
 * Wraps a Java enum class with two bound constants so C# can read them, look one up by name, and
 * list them all. Each member calls into Java through the static _members table. The class keeps no
 * managed state of its own beyond that table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pelvaria.Mcc.Avroevent
{
    [global::Android.Runtime.Register("com/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventQuestionnaireTypeEnum : global::Java.Lang.Enum
    {

        /// <summary>
        /// Reads the Java static field named before the dot, with the JNI type given after it, and
        /// wraps the result. The wrapper takes over the returned local reference, and RateOperator
        /// below does the same.
        /// </summary>
        [global::Android.Runtime.Register("RATE_COVERAGE")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum RateCoverage
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum>(_members.StaticFields.GetObjectValue("RATE_COVERAGE.Lcom/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("RATE_OPERATOR")]
        public static global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum RateOperator
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum>(_members.StaticFields.GetObjectValue("RATE_OPERATOR.Lcom/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class itself for other internal binding code; it hides the base
        /// enum's class_ref.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Inherited Java.Lang.Object members use this table for their JNI calls.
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
        /// This class's JNI handle here and its managed type below, so the base class sees the
        /// subclass.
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
        /// Only the binding runtime calls this, with a reference to a constant that already exists
        /// in Java.
        /// </summary>
        internal EventQuestionnaireTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every lookup in this class relies on this class path being the Java name of the enum.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum", typeof(EventQuestionnaireTypeEnum));

        /// <summary>
        /// Passing "RATE_OPERATOR" returns RateOperator. A name with any other spelling or case
        /// makes Java's valueOf throw.
        /// </summary>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum ValueOf(string p0)
        {
            // Creates a Java string for the argument; it is freed in the finally block.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument's local reference whether or not valueOf succeeded.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum[] Values()
        {
            // Copies Java's values() array into a managed array. Java builds a new array on each
            // call, so changing the returned one does not affect the enum.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/pelvaria/mcc/avroevent/EventQuestionnaireTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventQuestionnaireTypeEnum));
        }
    }
}

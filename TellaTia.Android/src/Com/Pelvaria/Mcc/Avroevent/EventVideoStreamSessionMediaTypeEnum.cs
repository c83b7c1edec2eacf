/*
 * Binds the Java enum EventVideoStreamSessionMediaTypeEnum, with three constants, to C#. Its
 * static properties read Java static fields, and ValueOf and Values call the enum's static valueOf
 * and values methods. All of these lookups use the shared _members table, which keys each field or
 * method by its name joined to its JNI signature. Because nothing is cached on the C# side, each
 * access is a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent
{
    /// <summary>
    /// The Java type is expected to exist already, so no callable wrapper is built for it.
    /// </summary>
    [Register("com/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum", DoNotGenerateAcw = true)]
    public sealed class EventVideoStreamSessionMediaTypeEnum : Java.Lang.Enum
    {
        /// <summary>
        /// The AUDIO field is looked up on every access. The local reference it returns is given to
        /// the wrapper object rather than kept by the caller.
        /// </summary>
        [Register("AUDIO")]
        public static EventVideoStreamSessionMediaTypeEnum Audio => Java.Lang.Object.GetObject<EventVideoStreamSessionMediaTypeEnum>(_members.StaticFields.GetObjectValue("AUDIO.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// The C# name AudioVideo maps to the Java field AUDIO_VIDEO, and that field name is what
        /// the id string must use.
        /// </summary>
        [Register("AUDIO_VIDEO")]
        public static EventVideoStreamSessionMediaTypeEnum AudioVideo => Java.Lang.Object.GetObject<EventVideoStreamSessionMediaTypeEnum>(_members.StaticFields.GetObjectValue("AUDIO_VIDEO.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// If the descriptor after the dot does not name this exact class, the field lookup fails
        /// when the property is read.
        /// </summary>
        [Register("VIDEO")]
        public static EventVideoStreamSessionMediaTypeEnum Video => Java.Lang.Object.GetObject<EventVideoStreamSessionMediaTypeEnum>(_members.StaticFields.GetObjectValue("VIDEO.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;

        /// <summary>
        /// Returns the JNI class handle held by _members, the same value that ThresholdClass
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
        /// Hands the base Java.Lang.Object class the member table it uses to find this type's
        /// fields and methods.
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
        /// ThresholdClass and ThresholdType identify, to the base class, the Java class and managed
        /// type this wrapper represents.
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
        /// Used when an existing Java reference is wrapped. The transfer value says whether this
        /// object takes over that reference.
        /// </summary>
        internal EventVideoStreamSessionMediaTypeEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The lookup is case-sensitive and uses Java names. For example, "AUDIO_VIDEO" returns
        /// AudioVideo, while "AudioVideo" makes Java's valueOf throw IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaTypeEnum ValueOf(string p0)
        {
            // Converts the C# string to a Java local reference, which must be released in finally
            // whatever the call's outcome.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Builds a one-element JNI argument array on the stack to hold the string
                // reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;", __args);
                // The result reference passes to the wrapper with TransferLocalRef, so it is not
                // deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaTypeEnum>(__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;", "")]
        public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaTypeEnum[] Values()
        {
            const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum;";
            // No arguments are passed, since values() takes none.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Turns the returned Java array into a managed array of this enum type. GetArray takes
            // over the local reference.
            return (global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaTypeEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionMediaTypeEnum));
        }

        /// <summary>
        /// This single static instance ties the JNI class name to the managed type. The class name
        /// must agree with the Register attribute above.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/avroevent/EventVideoStreamSessionMediaTypeEnum", typeof(EventVideoStreamSessionMediaTypeEnum));
    }
}

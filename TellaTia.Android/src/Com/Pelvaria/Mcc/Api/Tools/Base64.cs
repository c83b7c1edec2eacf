/*
 * Exposes a Java Base64 helper class to managed code as static calls over JNI. Each method copies
 * the managed byte array into a new Java array and packs that handle with the integer arguments
 * into a stack buffer. It then invokes the Java static method by its name-and-signature key and
 * converts the returned Java object back into a managed value. Afterwards the Java array's
 * contents are copied back into the caller's array, so any change the Java side makes to its input
 * shows up in the caller's array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Tools
{
    [Register ("com/pelvaria/mcc/api/tools/Base64", DoNotGenerateAcw = true)]
    public class Base64 : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to the Java class and caches the method IDs looked up by the
        /// "name.signature" strings below; every member of the type goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/tools/Base64", typeof (Base64));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected Base64 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // ── Encode overloads ──────────────────────────────────────────────────
        [Register ("encode", "([BI)[B", "")]
        public static unsafe byte [] Encode (byte [] p0, int p1)
        {
            // The Java copy is a JNI local reference that lives until the finally block deletes
            // it.
            IntPtr input = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (input);
                args [1] = new JniArgumentValue (p1);
                var result = _members.StaticMethods.InvokeObjectMethod ("encode.([BI)[B", args);
                // TransferLocalRef lets the conversion release the returned local reference once
                // its bytes are in a new managed array.
                return (byte []) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // Runs only for a non-null p0; writing the Java array back keeps p0 in step with
                // whatever the Java method left in it.
                if (p0 != null) {
                    JNIEnv.CopyArray (input, p0);
                    JNIEnv.DeleteLocalRef (input);
                }
                // Keeps p0 reachable until the native call and the copy-back have finished.
                GC.KeepAlive (p0);
            }
        }

        [Register ("encode", "([BIII)[B", "")]
        public static unsafe byte [] Encode (byte [] p0, int p1, int p2, int p3)
        {
            IntPtr input = JNIEnv.NewArray (p0);
            try {
                // The two extra ints go through unchanged in the order p1, p2, p3, matching the
                // ([BIII) signature.
                JniArgumentValue* args = stackalloc JniArgumentValue [4];
                args [0] = new JniArgumentValue (input);
                args [1] = new JniArgumentValue (p1);
                args [2] = new JniArgumentValue (p2);
                args [3] = new JniArgumentValue (p3);
                var result = _members.StaticMethods.InvokeObjectMethod ("encode.([BIII)[B", args);
                return (byte []) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (input, p0);
                    JNIEnv.DeleteLocalRef (input);
                }
                GC.KeepAlive (p0);
            }
        }

        [Register ("encodeToString", "([BI)Ljava/lang/String;", "")]
        public static unsafe string EncodeToString (byte [] p0, int p1)
        {
            IntPtr input = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (input);
                args [1] = new JniArgumentValue (p1);
                var result = _members.StaticMethods.InvokeObjectMethod ("encodeToString.([BI)Ljava/lang/String;", args);
                // Same pattern as Encode, but the Java string result becomes a managed string, and
                // the conversion releases its local reference.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (input, p0);
                    JNIEnv.DeleteLocalRef (input);
                }
                GC.KeepAlive (p0);
            }
        }
    }
}

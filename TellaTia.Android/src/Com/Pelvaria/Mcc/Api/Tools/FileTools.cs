/*
 * Binds a Java helper for files named by a string in a Context's private storage: checking that
 * one exists, deleting it, and saving a Java object to it or loading one from it. Every method
 * turns the file name into a JNI local string and passes the Context and any object as their Java
 * handles, using IntPtr.Zero for null. It calls the Java static method through the shared member
 * cache and deletes the string in a finally block, so it is freed even when the Java call throws.
 * Loaded objects come back as Java.Lang.Object for the caller to cast, and the boolean flags are
 * passed through untouched.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Pelvaria.Mcc.Api.Tools;

namespace Com.Pelvaria.Mcc.Api.Tools
{
    [Register ("com/pelvaria/mcc/api/tools/FileTools", DoNotGenerateAcw = true)]
    public class FileTools : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and the static method IDs, keyed by the "name.signature" string in
        /// each call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/tools/FileTools", typeof (FileTools));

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
        /// Used by the runtime to wrap an existing Java instance rather than create one.
        /// </summary>
        protected FileTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // ── Static methods ────────────────────────────────────────────────────
        [Register ("deletePrivateFile", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool DeletePrivateFile (Android.Content.Context p0, string p1)
        {
            // JNI local references are a limited resource, so each call deletes the one it makes
            // here in its finally block.
            IntPtr fileName = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                // A null Context is sent as a null Java reference; what happens then is up to the
                // Java method.
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (fileName);
                // The Java boolean comes back directly; no object conversion is needed.
                return _members.StaticMethods.InvokeBooleanMethod ("deletePrivateFile.(Landroid/content/Context;Ljava/lang/String;)Z", args);
            } finally {
                JNIEnv.DeleteLocalRef (fileName);
                // Keeps the Context wrapper, and so the handle passed to Java, valid until the
                // call returns.
                GC.KeepAlive (p0);
            }
        }

        [Register ("loadObjectFromPrivateFile", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/Object;", "")]
        public static unsafe Java.Lang.Object LoadObjectFromPrivateFile (Android.Content.Context p0, string p1)
        {
            IntPtr fileName = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (fileName);
                var result = _members.StaticMethods.InvokeObjectMethod ("loadObjectFromPrivateFile.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/Object;", args);
                // GetObject wraps the returned handle as a managed object and takes charge of the
                // local reference; a null Java result gives null.
                return Java.Lang.Object.GetObject<Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (fileName);
                GC.KeepAlive (p0);
            }
        }

        [Register ("loadObjectFromPrivateFile", "(Landroid/content/Context;Ljava/lang/String;Z)Ljava/lang/Object;", "")]
        public static unsafe Java.Lang.Object LoadObjectFromPrivateFile (Android.Content.Context p0, string p1, bool p2)
        {
            IntPtr fileName = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (fileName);
                // p2 goes to Java as a boolean; its meaning is decided by the Java method.
                args [2] = new JniArgumentValue (p2);
                var result = _members.StaticMethods.InvokeObjectMethod ("loadObjectFromPrivateFile.(Landroid/content/Context;Ljava/lang/String;Z)Ljava/lang/Object;", args);
                return Java.Lang.Object.GetObject<Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (fileName);
                GC.KeepAlive (p0);
            }
        }

        [Register ("privateFileExists", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool PrivateFileExists (Android.Content.Context p0, string p1)
        {
            IntPtr fileName = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (fileName);
                // Same call shape as DeletePrivateFile, but it only asks the Java side whether the
                // file exists.
                return _members.StaticMethods.InvokeBooleanMethod ("privateFileExists.(Landroid/content/Context;Ljava/lang/String;)Z", args);
            } finally {
                JNIEnv.DeleteLocalRef (fileName);
                GC.KeepAlive (p0);
            }
        }

        [Register ("saveObjectToPrivateFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/Object;Z)V", "")]
        public static unsafe void SaveObjectToPrivateFile (Android.Content.Context p0, string p1, Java.Lang.Object p2, bool p3)
        {
            IntPtr fileName = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [4];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (fileName);
                // The object has to be a Java-side object; a managed value must be wrapped as a
                // Java.Lang.Object before it can be saved.
                args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                args [3] = new JniArgumentValue (p3);
                _members.StaticMethods.InvokeVoidMethod ("saveObjectToPrivateFile.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/Object;Z)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (fileName);
                GC.KeepAlive (p0);
                // p2 is kept alive as well, since its handle was handed to Java.
                GC.KeepAlive (p2);
            }
        }

        [Register ("saveObjectToPrivateFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/Object;ZZ)V", "")]
        public static unsafe void SaveObjectToPrivateFile (Android.Content.Context p0, string p1, Java.Lang.Object p2, bool p3, bool p4)
        {
            IntPtr fileName = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [5];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (fileName);
                args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
                args [3] = new JniArgumentValue (p3);
                // Both flags go in the order given, matching the trailing ZZ of the signature.
                args [4] = new JniArgumentValue (p4);
                _members.StaticMethods.InvokeVoidMethod ("saveObjectToPrivateFile.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/Object;ZZ)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (fileName);
                GC.KeepAlive (p0);
                GC.KeepAlive (p2);
            }
        }
    }
}

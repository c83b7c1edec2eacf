/*
 * Exposes the Java IMAPState enum as a sealed wrapper class. Values come only from Java: the
 * static state properties read the Java enum constants, and ValueOf and Values call the matching
 * static Java methods. The internal constructor lets the runtime wrap handles from those calls.
 * Each call resolves its target through the shared _members table and hands the returned local
 * reference to the wrapper.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.IO;
using Java.Net;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Interop;
using Org.Apache.Commons.Net;
using Org.Apache.Commons.Net.Imap;
using Javax.Net.Ssl;

using System.Diagnostics;
using Android.Util;

namespace Org.Apache.Commons.Net.Imap
{
    public partial class IMAP
    {
        [global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAP$IMAPState", DoNotGenerateAcw=true)]
        public sealed class IMAPState : global::Java.Lang.Enum
        {
            /// <summary>
            /// Handle of the enum's Java class, resolved through _members.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Member table used for every static field read and static method call below.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Marks this wrapper as the binding boundary, for calls made through _members.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so only the runtime wrapping an existing Java enum object can create
            /// instances; C# code cannot invent new states.
            /// </summary>
            internal IMAPState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Looks up the state whose Java constant name matches name exactly, such as
            /// "AUTH_STATE". Java's Enum.valueOf throws for a name that matches no constant.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAP$IMAPState;", "")]
            public static unsafe global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState? ValueOf (string name)
            {
                // Temporary Java copy of name, deleted in finally after the call.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAP$IMAPState;", __args);
                    // The wrapper takes over the returned local reference.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Calls Java values() and copies the returned Java array into a managed array, one
            /// wrapper per constant in Java declaration order.
            /// </summary>
            [Register ("values", "()[Lorg/apache/commons/net/imap/IMAP$IMAPState;", "")]
            public static unsafe global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState?[] Values ()
            {
                return (global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/net/imap/IMAP$IMAPState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState));
            }

            /// <summary>
            /// Declared after the members that use it. Static initializers run before any static
            /// member of the class is used, so it is set in time.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAP$IMAPState", typeof (global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState));

            /// <summary>
            /// Each access reads the Java static field again and wraps the result.
            /// </summary>
            [Register ("AUTH_STATE")]
            public static global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState? AuthState {
                get {
                    const string __id = "AUTH_STATE.Lorg/apache/commons/net/imap/IMAP$IMAPState;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the DISCONNECTED_STATE constant on every access, like AuthState.
            /// </summary>
            [Register ("DISCONNECTED_STATE")]
            public static global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState? DisconnectedState {
                get {
                    const string __id = "DISCONNECTED_STATE.Lorg/apache/commons/net/imap/IMAP$IMAPState;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the LOGOUT_STATE constant on every access.
            /// </summary>
            [Register ("LOGOUT_STATE")]
            public static global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState? LogoutState {
                get {
                    const string __id = "LOGOUT_STATE.Lorg/apache/commons/net/imap/IMAP$IMAPState;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the NOT_AUTH_STATE constant on every access.
            /// </summary>
            [Register ("NOT_AUTH_STATE")]
            public static global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState? NotAuthState {
                get {
                    const string __id = "NOT_AUTH_STATE.Lorg/apache/commons/net/imap/IMAP$IMAPState;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}

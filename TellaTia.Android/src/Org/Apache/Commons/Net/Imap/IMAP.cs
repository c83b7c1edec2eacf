/*
 * Exposes the Java IMAP client class to C# and lets managed subclasses override its methods. Each
 * bound member works in both directions. A C# call reaches the Java method through the shared
 * _members table by name and JNI signature. A Java call on a managed subclass enters through a
 * cached static delegate (cb_*), whose n_* callback finds the managed peer and runs the managed
 * override. Strings, arrays and objects are converted at the boundary, and any temporary local
 * references are released in finally blocks. The Chunk event is translated into a Java chunk
 * listener registered through SetChunkListener.
 */
using System;
using System.Text;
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
    [global::Android.Runtime.Register("org/apache/commons/net/imap/IMAP", DoNotGenerateAcw = true)]
    public partial class IMAP : Org.Apache.Commons.Net.SocketClient
    {

        /// <summary>
        /// Created on first request and reused, so the Java native registration always gets the
        /// same delegate instance.
        /// </summary>
        static Delegate cb_getReplyString;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the ReplyString getter's Register attribute; the runtime calls
        /// it when binding getReplyString for a managed subclass.
        /// </summary>
        static Delegate GetGetReplyStringHandler()
        {
            if (cb_getReplyString == null)
                cb_getReplyString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetReplyString);
            return cb_getReplyString;
        }

        /// <summary>
        /// Called from Java. DoNotTransfer because the caller still owns the this reference. The
        /// managed string goes back as a new Java string whose local reference Java receives.
        /// </summary>
        static IntPtr n_GetReplyString(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ReplyString);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getReplyString and converts the returned Java string to managed.
        /// TransferLocalRef frees the local reference after conversion.
        /// </summary>
        public virtual unsafe string ReplyString {
            [Register ("getReplyString", "()Ljava/lang/String;", "GetGetReplyStringHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReplyString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily created delegate for getState, built the same way as cb_getReplyString.
        /// </summary>
        static Delegate cb_getState;
#pragma warning disable 0169
        static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetState);
            return cb_getState;
        }

        static IntPtr n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a local reference to the state's Java object; a null state becomes a zero
            // handle, which Java reads as null.
            return JNIEnv.ToLocalJniHandle (__this.State);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the same text as the Java field __DEFAULT_ENCODING, so reading it needs no JNI
        /// call.
        /// </summary>
        [Register ("__DEFAULT_ENCODING")]
        protected const global::System.String DefaultEncoding = "ISO-8859-1";

        /// <summary>
        /// Holds the Java class and member lookups for the class. Every field read, field write and
        /// method call in this class resolves its target through it, using strings of the form
        /// name.signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAP", typeof (global::Org.Apache.Commons.Net.Imap.IMAP));

        /// <summary>
        /// Calls Java getState and wraps the returned enum object; the wrapper takes over the local
        /// reference.
        /// </summary>
        public virtual unsafe global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState State {
            [Register ("getState", "()Lorg/apache/commons/net/imap/IMAP$IMAPState;", "GetGetStateHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Lorg/apache/commons/net/imap/IMAP$IMAPState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes the protected Java field _reader directly, without calling any Java
        /// method.
        /// </summary>
        [Register ("_reader")]
        protected unsafe global::Java.IO.BufferedReader Reader {
            get {
                const string __id = "_reader.Ljava/io/BufferedReader;";
                try {
                    return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // A local reference is made for the value, used to store the field, and deleted in
            // finally. Java keeps its own reference in the field, so deleting the local one does
            // not clear it. A null value stores Java null.
            set {
                const string __id = "_reader.Ljava/io/BufferedReader;";
                var __dest = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
                } finally {
                    JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// Same read/write pattern as Reader, for the Java field __writer.
        /// </summary>
        [Register ("__writer")]
        protected unsafe global::Java.IO.BufferedWriter Writer {
            get {
                const string __id = "__writer.Ljava/io/BufferedWriter;";
                try {
                    return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedWriter>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            set {
                const string __id = "__writer.Ljava/io/BufferedWriter;";
                var __dest = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
                } finally {
                    JNIEnv.DeleteLocalRef (__dest);
                }
            }
        }

        /// <summary>
        /// Handle of this class's Java class, resolved through _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the member table used for every call this class makes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These two overrides give the Java class and managed type at which the binding stops.
        /// When the runtime type is a managed subclass, calls made through _members go to the Java
        /// implementation non-virtually, so an override that calls base does not loop back into
        /// itself.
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
        /// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
        /// takes over the given reference.
        /// </summary>
        protected IMAP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe IMAP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, for example when Java
            // constructed a managed subclass, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() rather than typeof(IMAP), so a managed subclass gets an instance of
                // its matching Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle must be attached before FinishCreateInstance, which runs the Java
                // constructor on that object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Reads the Java static field each time it is accessed and wraps the listener stored
        /// there.
        /// </summary>
        [Register ("TRUE_CHUNK_LISTENER")]
        public static global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener TrueChunkListener {
            get {
                const string __id = "TRUE_CHUNK_LISTENER.Lorg/apache/commons/net/imap/IMAP$IMAPChunkListener;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily created delegate for doCommand(IMAPCommand), cached the same way as
        /// cb_getReplyString.
        /// </summary>
        static Delegate cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_;
#pragma warning disable 0169
        static Delegate GetDoCommand_Lorg_apache_commons_net_imap_IMAPCommand_Handler()
        {
            if (cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_ == null)
                cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_DoCommand_Lorg_apache_commons_net_imap_IMAPCommand_);
            return cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_;
        }

        /// <summary>
        /// Called from Java. Neither reference is owned here; the ! suppresses the compiler's null
        /// warning and does not check for null.
        /// </summary>
        static bool n_DoCommand_Lorg_apache_commons_net_imap_IMAPCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Apache.Commons.Net.Imap.IMAPCommand command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand>(native_command, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.DoCommand (command);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java doCommand and returns its boolean. A null command is sent as a zero handle,
        /// which Java receives as null.
        /// </summary>
        [Register ("doCommand", "(Lorg/apache/commons/net/imap/IMAPCommand;)Z", "GetDoCommand_Lorg_apache_commons_net_imap_IMAPCommand_Handler")]
        public virtual unsafe bool DoCommand (global::Org.Apache.Commons.Net.Imap.IMAPCommand command)
        {
            try {
                // One argument slot on the stack, so no heap allocation per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("doCommand.(Lorg/apache/commons/net/imap/IMAPCommand;)Z", this, __args);
                return __rm;
            } finally {
                // Keeps the managed command alive until the call returns, since only its raw
                // handle went to Java and the wrapper must not be collected before then.
                GC.KeepAlive (command);
            }
        }

        /// <summary>
        /// Lazily created delegate for the two-argument doCommand overload.
        /// </summary>
        static Delegate cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDoCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_Handler()
        {
            if (cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_ == null)
                cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_DoCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_);
            return cb_doCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_;
        }

        static bool n_DoCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Apache.Commons.Net.Imap.IMAPCommand command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand>(native_command, JniHandleOwnership.DoNotTransfer)!;
            // The caller owns the Java string, so it is only read, not freed.
            string args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.DoCommand (command, args);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Like the one-argument overload, but args becomes a new Java string for the call.
        /// </summary>
        [Register ("doCommand", "(Lorg/apache/commons/net/imap/IMAPCommand;Ljava/lang/String;)Z", "GetDoCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_Handler")]
        public virtual unsafe bool DoCommand (global::Org.Apache.Commons.Net.Imap.IMAPCommand command, string args)
        {
            // Created before the try so the finally always has a valid handle to delete. A null
            // args gives a zero handle.
            IntPtr native_args = JNIEnv.NewString (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                __args [1] = new JniArgumentValue (native_args);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("doCommand.(Lorg/apache/commons/net/imap/IMAPCommand;Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                // Releases the temporary Java string; without this, repeated calls would pile up
                // local references until the native frame ends.
                JNIEnv.DeleteLocalRef (native_args);
                GC.KeepAlive (command);
            }
        }

        /// <summary>
        /// Lazily created delegate for generateCommandID.
        /// </summary>
        static Delegate cb_generateCommandID;
#pragma warning disable 0169
        static Delegate GetGenerateCommandIDHandler()
        {
            if (cb_generateCommandID == null)
                cb_generateCommandID = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GenerateCommandID);
            return cb_generateCommandID;
        }

        /// <summary>
        /// Lets Java reach a managed override of GenerateCommandID; its result goes back as a new
        /// Java string.
        /// </summary>
        static IntPtr n_GenerateCommandID(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GenerateCommandID ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so only this class and subclasses call it. The Java string result is
        /// converted and its local reference freed.
        /// </summary>
        [Register ("generateCommandID", "()Ljava/lang/String;", "GetGenerateCommandIDHandler")]
        protected virtual unsafe string GenerateCommandID ()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("generateCommandID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily created delegate for getReplyStrings.
        /// </summary>
        static Delegate cb_getReplyStrings;
#pragma warning disable 0169
        static Delegate GetGetReplyStringsHandler()
        {
            if (cb_getReplyStrings == null)
                cb_getReplyStrings = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetReplyStrings);
            return cb_getReplyStrings;
        }

        static IntPtr n_GetReplyStrings(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the managed string array into a new Java String array for the Java caller.
            return JNIEnv.NewArray (__this.GetReplyStrings ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getReplyStrings and copies the returned Java array into a managed string[],
        /// freeing the array's local reference.
        /// </summary>
        [Register ("getReplyStrings", "()[Ljava/lang/String;", "GetGetReplyStringsHandler")]
        public virtual unsafe string[] GetReplyStrings ()
        {
            return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReplyStrings.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        /// <summary>
        /// Lazily created delegate for sendCommand(String).
        /// </summary>
        static Delegate cb_sendCommand_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSendCommand_Ljava_lang_String_Handler()
        {
            if (cb_sendCommand_Ljava_lang_String_ == null)
                cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SendCommand_Ljava_lang_String_);
            return cb_sendCommand_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for sendCommand(String). The int result passes back unchanged.
        /// </summary>
        static int n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SendCommand (command);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java sendCommand(String) and returns its int result unchanged.
        /// </summary>
        [Register ("sendCommand", "(Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Handler")]
        public virtual unsafe int SendCommand (string command)
        {
            // Java copy of the command string; a null command gives a zero handle, which Java
            // receives as null.
            IntPtr native_command = JNIEnv.NewString (command);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_command);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_command);
            }
        }

        /// <summary>
        /// Lazily created delegate for sendCommand(String, String).
        /// </summary>
        static Delegate cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
            return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry. Both strings belong to the Java caller and are only read.
        /// </summary>
        static int n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
            string args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SendCommand (command, args);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Two-string overload of SendCommand: both strings become temporary Java strings, and both
        /// are deleted in finally whatever the outcome.
        /// </summary>
        [Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe int SendCommand (string command, string args)
        {
            IntPtr native_command = JNIEnv.NewString (command);
            // If this call throws, native_command is not yet inside the try and is not deleted by
            // the finally.
            IntPtr native_args = JNIEnv.NewString (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_command);
                __args [1] = new JniArgumentValue (native_args);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_command);
                JNIEnv.DeleteLocalRef (native_args);
            }
        }

        /// <summary>
        /// Lazily created delegate for sendCommand(IMAPCommand).
        /// </summary>
        static Delegate cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_;
#pragma warning disable 0169
        static Delegate GetSendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Handler()
        {
            if (cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_ == null)
                cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SendCommand_Lorg_apache_commons_net_imap_IMAPCommand_);
            return cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_;
        }

        /// <summary>
        /// Java-to-managed entry for the IMAPCommand overload of sendCommand.
        /// </summary>
        static int n_SendCommand_Lorg_apache_commons_net_imap_IMAPCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Apache.Commons.Net.Imap.IMAPCommand command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand>(native_command, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SendCommand (command);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the command object's handle to Java sendCommand and returns the int. No temporary
        /// references are made, so the finally only keeps the command alive.
        /// </summary>
        [Register ("sendCommand", "(Lorg/apache/commons/net/imap/IMAPCommand;)I", "GetSendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Handler")]
        public virtual unsafe int SendCommand (global::Org.Apache.Commons.Net.Imap.IMAPCommand command)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null command becomes a zero handle and not an exception here.
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(Lorg/apache/commons/net/imap/IMAPCommand;)I", this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (command);
            }
        }

        /// <summary>
        /// Lazily created delegate for sendCommand(IMAPCommand, String).
        /// </summary>
        static Delegate cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_Handler()
        {
            if (cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_ == null)
                cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_SendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_);
            return cb_sendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry: wraps the command and reads args, then calls the managed
        /// overload.
        /// </summary>
        static int n_SendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Apache.Commons.Net.Imap.IMAPCommand command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand>(native_command, JniHandleOwnership.DoNotTransfer)!;
            string args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SendCommand (command, args);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Mixed overload: the command goes as its existing handle, and args as a temporary Java
        /// string freed in finally.
        /// </summary>
        [Register ("sendCommand", "(Lorg/apache/commons/net/imap/IMAPCommand;Ljava/lang/String;)I", "GetSendCommand_Lorg_apache_commons_net_imap_IMAPCommand_Ljava_lang_String_Handler")]
        public virtual unsafe int SendCommand (global::Org.Apache.Commons.Net.Imap.IMAPCommand command, string args)
        {
            IntPtr native_args = JNIEnv.NewString (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                __args [1] = new JniArgumentValue (native_args);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(Lorg/apache/commons/net/imap/IMAPCommand;Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_args);
                GC.KeepAlive (command);
            }
        }

        /// <summary>
        /// Lazily created delegate for sendData.
        /// </summary>
        static Delegate cb_sendData_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSendData_Ljava_lang_String_Handler()
        {
            if (cb_sendData_Ljava_lang_String_ == null)
                cb_sendData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SendData_Ljava_lang_String_);
            return cb_sendData_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for sendData. The Java string is read without freeing it.
        /// </summary>
        static int n_SendData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SendData (command);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java sendData with a temporary copy of the string and returns its int result.
        /// </summary>
        [Register ("sendData", "(Ljava/lang/String;)I", "GetSendData_Ljava_lang_String_Handler")]
        public virtual unsafe int SendData (string command)
        {
            IntPtr native_command = JNIEnv.NewString (command);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_command);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendData.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_command);
            }
        }

        /// <summary>
        /// Lazily created delegate for setChunkListener.
        /// </summary>
        static Delegate cb_setChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_;
#pragma warning disable 0169
        static Delegate GetSetChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_Handler()
        {
            if (cb_setChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_ == null)
                cb_setChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_);
            return cb_setChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_;
        }

        /// <summary>
        /// Java-to-managed entry for setChunkListener on a managed subclass.
        /// </summary>
        static void n_SetChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java listener with no managed peer is wrapped through IMAPChunkListenerInvoker,
            // the invoker type named in the interface's Register attribute.
            global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.SetChunkListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Weak reference to the listener object that backs the Chunk event. Being weak, it does
        /// not by itself keep that listener alive.
        /// </summary>
        WeakReference? weak_implementor_SetChunkListener;

        /// <summary>
        /// Adding the first handler creates an IMAPChunkListenerImplementor, registers it with Java
        /// through SetChunkListener, and keeps it in the weak reference. Later handlers join that
        /// same object's Handler. Removal takes the handler out, and once __IsEmpty reports no
        /// handlers left it calls SetChunkListener(null).
        /// </summary>
        public event global::System.EventHandler<MAPChunkEventArgs> Chunk {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener, global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListenerImplementor>(
                        ref weak_implementor_SetChunkListener,
                        __CreateIMAPChunkListenerImplementor,
                        SetChunkListener,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener, global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListenerImplementor>(
                        ref weak_implementor_SetChunkListener,
                        global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListenerImplementor.__IsEmpty,
                        __v => SetChunkListener(null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to the add accessor; passing this makes the IMAP the sender of every
        /// Chunk event.
        /// </summary>
        global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListenerImplementor __CreateIMAPChunkListenerImplementor () => new global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListenerImplementor (this);

        /// <summary>
        /// Calls Java setChunkListener. Calling it directly replaces whatever listener the Chunk
        /// event installed, and the event machinery is not told.
        /// </summary>
        [Register ("setChunkListener", "(Lorg/apache/commons/net/imap/IMAP$IMAPChunkListener;)V", "GetSetChunkListener_Lorg_apache_commons_net_imap_IMAP_IMAPChunkListener_Handler")]
        public virtual unsafe void SetChunkListener (global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener listener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null clears the listener on the Java side as Java null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setChunkListener.(Lorg/apache/commons/net/imap/IMAP$IMAPChunkListener;)V", this, __args);
            } finally {
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Lazily created delegate for setState.
        /// </summary>
        static Delegate cb_setState_Lorg_apache_commons_net_imap_IMAP_IMAPState_;
#pragma warning disable 0169
        static Delegate GetSetState_Lorg_apache_commons_net_imap_IMAP_IMAPState_Handler()
        {
            if (cb_setState_Lorg_apache_commons_net_imap_IMAP_IMAPState_ == null)
                cb_setState_Lorg_apache_commons_net_imap_IMAP_IMAPState_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetState_Lorg_apache_commons_net_imap_IMAP_IMAPState_);
            return cb_setState_Lorg_apache_commons_net_imap_IMAP_IMAPState_;
        }

        /// <summary>
        /// Java-to-managed entry that wraps the state enum and calls the managed SetState override.
        /// </summary>
        static void n_SetState_Lorg_apache_commons_net_imap_IMAP_IMAPState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            global::Org.Apache.Commons.Net.Imap.IMAP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState state = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState>(native_state, JniHandleOwnership.DoNotTransfer)!;
            __this.SetState (state);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected setter that passes the state's handle to Java setState; null is sent as Java
        /// null.
        /// </summary>
        [Register ("setState", "(Lorg/apache/commons/net/imap/IMAP$IMAPState;)V", "GetSetState_Lorg_apache_commons_net_imap_IMAP_IMAPState_Handler")]
        protected virtual unsafe void SetState (global::Org.Apache.Commons.Net.Imap.IMAP.IMAPState state)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setState.(Lorg/apache/commons/net/imap/IMAP$IMAPState;)V", this, __args);
            } finally {
                GC.KeepAlive (state);
            }
        }

        
        /// <summary>
        /// Wraps a Java object that implements the chunk-listener interface but has no managed
        /// peer, so C# can call ChunkReceived on it.
        /// </summary>
        [Register ("org/apache/commons/net/imap/IMAP$IMAPChunkListener", DoNotGenerateAcw=true)]
        internal class IMAPChunkListenerInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener {

            /// <summary>
            /// The table is built from the interface's Java name; method calls in this class
            /// instead go through the object's own class reference.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAP$IMAPChunkListener", typeof (global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Returns the object's actual Java class, captured in the constructor, rather than
                // the interface class.
                get { return class_ref; }
            }

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's runtime class. Owned by this instance and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Wraps a raw handle as the interface, reusing an existing managed peer when the
            /// runtime has one.
            /// </summary>
            public static global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Runs before the base constructor takes the handle, so an object of the wrong
                // type is rejected with InvalidCastException and never wrapped.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'org.apache.commons.net.imap.IMAP.IMAPChunkListener'.");
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The zero check and reset make a second Dispose harmless; the global reference is
                // freed once.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Keeps a global reference to the object's class so the class handle stays valid
            /// across calls; the temporary local reference is deleted right after.
            /// </summary>
            public IMAPChunkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate the interface's Register attribute points to, used when a managed class
            /// implements chunkReceived for Java.
            /// </summary>
            static Delegate cb_chunkReceived_Lorg_apache_commons_net_imap_IMAP_;
#pragma warning disable 0169
            static Delegate GetChunkReceived_Lorg_apache_commons_net_imap_IMAP_Handler ()
            {
                if (cb_chunkReceived_Lorg_apache_commons_net_imap_IMAP_ == null)
                    cb_chunkReceived_Lorg_apache_commons_net_imap_IMAP_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ChunkReceived_Lorg_apache_commons_net_imap_IMAP_);
                return cb_chunkReceived_Lorg_apache_commons_net_imap_IMAP_;
            }

            static bool n_ChunkReceived_Lorg_apache_commons_net_imap_IMAP_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP.IMAPChunkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // No ! here: a null p0 from Java reaches the handler as null.
                global::Org.Apache.Commons.Net.Imap.IMAP? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAP> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.ChunkReceived (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// JNI method ID for chunkReceived, looked up on the first call and reused afterwards.
            /// Each instance caches its own.
            /// </summary>
            IntPtr id_chunkReceived_Lorg_apache_commons_net_imap_IMAP_;
            public unsafe bool ChunkReceived (global::Org.Apache.Commons.Net.Imap.IMAP? p0)
            {
                // Looked up on the object's own class, so an implementing class's chunkReceived is
                // found.
                if (id_chunkReceived_Lorg_apache_commons_net_imap_IMAP_ == IntPtr.Zero)
                    id_chunkReceived_Lorg_apache_commons_net_imap_IMAP_ = JNIEnv.GetMethodID (class_ref, "chunkReceived", "(Lorg/apache/commons/net/imap/IMAP;)Z");
                JValue* __args = stackalloc JValue [1];
                // A null IMAP becomes a zero handle, which Java receives as null.
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_chunkReceived_Lorg_apache_commons_net_imap_IMAP_, __args);
                return __ret;
            }
        }
    }
}

/*
 * Exposes a Java remote-settings class to managed code through JNI. Each managed member looks up
 * its Java field or method by a "name.signature" string in the shared static _members table, turns
 * its arguments into JNI handles, calls into Java and turns the returned handle back into a
 * managed value. Each instance method is virtual and paired with a static Get...Handler and an n_
 * callback, so Java can call back into a managed subclass that overrides it. Instances come from
 * GetInstance(Context), from the protected Context constructor, or from the handle constructor
 * used to wrap an existing Java object. Local references created for arguments are deleted in
 * finally blocks, and returned references are taken with TransferLocalRef so the conversion
 * releases them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Remotesettings
{
    /// <summary>
    /// Maps this type to the named Java class; DoNotGenerateAcw = true means no Android callable
    /// wrapper is produced for this type itself, because the Java class it binds already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettings",  DoNotGenerateAcw = true)]
    public class MccServiceRemoteSettings : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Shared by every member below: it caches the JNI class reference and resolves fields and
        /// methods by the "name.signature" ids, and the Type argument lets it tell this class apart
        /// from managed subclasses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettings", typeof (MccServiceRemoteSettings));

        /// <summary>
        /// Each cb_ field caches the delegate that its Get...Handler builds on first use; being
        /// static, one delegate per Java method serves all instances and is reused afterwards.
        /// </summary>
        static Delegate cb_getSetting_Ljava_lang_String_;
        static Delegate cb_getSettingBooleanValue_Ljava_lang_String_;
        static Delegate cb_getSettingBooleanValue_Ljava_lang_String_Z;
        static Delegate cb_getSettingIntValue_Ljava_lang_String_;
        static Delegate cb_getSettingIntValue_Ljava_lang_String_I;
        static Delegate cb_getSettingLongValue_Ljava_lang_String_;
        static Delegate cb_getSettingLongValue_Ljava_lang_String_J;
        static Delegate cb_getSettingStringArrayListValue_Ljava_lang_String_Z;
        static Delegate cb_getStringSetting_Ljava_lang_String_;
        static Delegate cb_getStringSetting_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_parseSettingsXml_Landroid_content_Context_Ljava_lang_String_;
        static Delegate cb_setExternalSettingsKeys_Ljava_util_ArrayList_;
        static Delegate cb_toString_Z;
        static Delegate cb_xmlRequestString;

        /// <summary>
        /// Reads and writes the Java static String field SETTINGS_KEY_DOMAIN on every access;
        /// nothing is cached on the managed side.
        /// </summary>
        [Register ("SETTINGS_KEY_DOMAIN")]
        public static string SettingsKeyDomain {
            get {
                // The id is the field name, a dot, then its JNI type descriptor; a wrong
                // descriptor makes the field lookup fail.
                const string __id = "SETTINGS_KEY_DOMAIN.Ljava/lang/String;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference from GetObjectValue to GetString,
                // which releases it after copying the text; a Java null field gives null.
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "SETTINGS_KEY_DOMAIN.Ljava/lang/String;";
                // NewString creates a Java string local reference, which must be freed once the
                // field holds its own reference to the string.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue (__id, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // Deleting in finally frees the local reference even if SetValue throws, so
                    // repeated assignments do not pile up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Read-only view of the Java static String[] field XML_REQUEST_KEYS, fetched from Java on
        /// each get.
        /// </summary>
        [Register ("XML_REQUEST_KEYS")]
        public static IList<string> XmlRequestKeys {
            get {
                const string __id = "XML_REQUEST_KEYS.[Ljava/lang/String;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // The "[Ljava/lang/String;" descriptor marks a String array; FromJniHandle wraps
                // it as IList<string> and takes ownership of the local reference.
                return JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle of the bound Java class, taken from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes ownership of javaReference or leaves it to the caller.
        /// </summary>
        protected MccServiceRemoteSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its (Context) constructor; the base is given
        /// IntPtr.Zero so the managed object starts with no Java handle.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        protected unsafe MccServiceRemoteSettings (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // A non-zero Handle means a Java object is already attached to this peer, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // stackalloc keeps the single argument on the stack; it holds only the raw handle
                // of p0, or IntPtr.Zero, which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                // StartCreateInstance gets GetType() rather than this class, so a managed subclass
                // is created as its own matching Java type.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // SetHandle binds this managed object to the new Java object and takes over its
                // local reference; it runs before FinishCreateInstance so the constructor call
                // completes on an object that already has its managed peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Only p0's raw handle went into the argument buffer, so KeepAlive stops p0 from
                // being collected before the JNI call has finished.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Calls the static Java getDomain() with no arguments, hence null for the argument
        /// pointer, and copies the result into a managed string.
        /// </summary>
        public static unsafe string Domain {
            [Register ("getDomain", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDomain.()Ljava/lang/String;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the static Java getSettingsOfListType() and wraps the returned ArrayList as
        /// IList&lt;string&gt;, taking ownership of its local reference.
        /// </summary>
        public static unsafe IList<string> SettingsOfListType {
            [Register ("getSettingsOfListType", "()Ljava/util/ArrayList;", "")]
            get {
                const string __id = "getSettingsOfListType.()Ljava/util/ArrayList;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the static Java getInstance(Context); GetObject returns the managed peer already
        /// registered for the returned Java object, builds one through the handle constructor if
        /// there is none, and returns null for a Java null.
        /// </summary>
        [Register ("getInstance", "(Landroid/content/Context;)Lcom/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettings;", "")]
        public static unsafe MccServiceRemoteSettings GetInstance (global::Android.Content.Context p0)
        {
            const string __id = "getInstance.(Landroid/content/Context;)Lcom/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed to Java as a null reference rather than rejected here.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// The Register attribute on GetSetting names this method; the runtime calls it when it
        /// registers native methods for a managed subclass, and JNINativeWrapper wraps n_GetSetting
        /// for that registration.
        /// </summary>
        static Delegate GetGetSetting_Ljava_lang_String_Handler ()
        {
            if (cb_getSetting_Ljava_lang_String_ == null)
                cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSetting_Ljava_lang_String_));
            return cb_getSetting_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls getSetting on an object whose managed peer is a subclass: it finds
        /// the peer and converts the string with DoNotTransfer, because the caller owns those
        /// references, then calls the virtual method.
        /// </summary>
        static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the Setting's Java object, or a
            // null reference if the override returns null.
            return JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
        }

        /// <summary>
        /// Returns the Setting wrapper for the Java result, or null when Java returns null.
        /// </summary>
        [Register ("getSetting", "(Ljava/lang/String;)Lcom/pelvaria/mcc/api/remotesettings/Setting;", "GetGetSetting_Ljava_lang_String_Handler")]
        public virtual unsafe Setting GetSetting (string p0)
        {
            const string __id = "getSetting.(Ljava/lang/String;)Lcom/pelvaria/mcc/api/remotesettings/Setting;";
            // The key string is created as a Java local reference before the call and must be
            // freed afterwards.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Dispatches through _members with this instance, so the Java method runs on the
                // Java object bound to this wrapper.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Setting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so the key's local reference is never leaked.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached in its own field because this and the two-argument overload have different JNI
        /// signatures and need separate callbacks.
        /// </summary>
        static Delegate GetGetSettingBooleanValue_Ljava_lang_String_Handler ()
        {
            if (cb_getSettingBooleanValue_Ljava_lang_String_ == null)
                cb_getSettingBooleanValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_GetSettingBooleanValue_Ljava_lang_String_));
            return cb_getSettingBooleanValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java booleans arrive as bool through the _JniMarshal_PPL_Z delegate type, so the result
        /// can be returned without conversion.
        /// </summary>
        static bool n_GetSettingBooleanValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSettingBooleanValue (p0);
        }

        /// <summary>
        /// One-argument overload matching the Java signature (Ljava/lang/String;)Z: a String key
        /// in, a boolean out.
        /// </summary>
        [Register ("getSettingBooleanValue", "(Ljava/lang/String;)Z", "GetGetSettingBooleanValue_Ljava_lang_String_Handler")]
        public virtual unsafe bool GetSettingBooleanValue (string p0)
        {
            const string __id = "getSettingBooleanValue.(Ljava/lang/String;)Z";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSettingBooleanValue_Ljava_lang_String_ZHandler ()
        {
            if (cb_getSettingBooleanValue_Ljava_lang_String_Z == null)
                cb_getSettingBooleanValue_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_Z (n_GetSettingBooleanValue_Ljava_lang_String_Z));
            return cb_getSettingBooleanValue_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Same callback path as the one-argument form, with p1 arriving already as a managed bool.
        /// </summary>
        static bool n_GetSettingBooleanValue_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSettingBooleanValue (p0, p1);
        }

        /// <summary>
        /// Two-argument overload: p1 is sent as the second Java argument, which the Z in the
        /// signature types as a boolean.
        /// </summary>
        [Register ("getSettingBooleanValue", "(Ljava/lang/String;Z)Z", "GetGetSettingBooleanValue_Ljava_lang_String_ZHandler")]
        public virtual unsafe bool GetSettingBooleanValue (string p0, bool p1)
        {
            const string __id = "getSettingBooleanValue.(Ljava/lang/String;Z)Z";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots: the key's string handle, then the bool value itself, since primitives
                // are passed by value and need no reference cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSettingIntValue_Ljava_lang_String_Handler ()
        {
            if (cb_getSettingIntValue_Ljava_lang_String_ == null)
                cb_getSettingIntValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetSettingIntValue_Ljava_lang_String_));
            return cb_getSettingIntValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java getSettingIntValue call on a managed subclass to the one-argument
        /// override.
        /// </summary>
        static int n_GetSettingIntValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSettingIntValue (p0);
        }

        [Register ("getSettingIntValue", "(Ljava/lang/String;)I", "GetGetSettingIntValue_Ljava_lang_String_Handler")]
        public virtual unsafe int GetSettingIntValue (string p0)
        {
            const string __id = "getSettingIntValue.(Ljava/lang/String;)I";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSettingIntValue_Ljava_lang_String_IHandler ()
        {
            if (cb_getSettingIntValue_Ljava_lang_String_I == null)
                cb_getSettingIntValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_GetSettingIntValue_Ljava_lang_String_I));
            return cb_getSettingIntValue_Ljava_lang_String_I;
        }

        static int n_GetSettingIntValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSettingIntValue (p0, p1);
        }

        /// <summary>
        /// Two-argument form: p1 becomes the second Java argument; only the key string needs
        /// freeing afterwards.
        /// </summary>
        [Register ("getSettingIntValue", "(Ljava/lang/String;I)I", "GetGetSettingIntValue_Ljava_lang_String_IHandler")]
        public virtual unsafe int GetSettingIntValue (string p0, int p1)
        {
            const string __id = "getSettingIntValue.(Ljava/lang/String;I)I";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSettingLongValue_Ljava_lang_String_Handler ()
        {
            if (cb_getSettingLongValue_Ljava_lang_String_ == null)
                cb_getSettingLongValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_J (n_GetSettingLongValue_Ljava_lang_String_));
            return cb_getSettingLongValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java getSettingLongValue call on a managed subclass to the one-argument
        /// override.
        /// </summary>
        static long n_GetSettingLongValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSettingLongValue (p0);
        }

        /// <summary>
        /// J is JNI's descriptor for long; InvokeVirtualInt64Method returns it as a C# long.
        /// </summary>
        [Register ("getSettingLongValue", "(Ljava/lang/String;)J", "GetGetSettingLongValue_Ljava_lang_String_Handler")]
        public virtual unsafe long GetSettingLongValue (string p0)
        {
            const string __id = "getSettingLongValue.(Ljava/lang/String;)J";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSettingLongValue_Ljava_lang_String_JHandler ()
        {
            if (cb_getSettingLongValue_Ljava_lang_String_J == null)
                cb_getSettingLongValue_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_J (n_GetSettingLongValue_Ljava_lang_String_J));
            return cb_getSettingLongValue_Ljava_lang_String_J;
        }

        /// <summary>
        /// p1 arrives as long, matching the J in the signature.
        /// </summary>
        static long n_GetSettingLongValue_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSettingLongValue (p0, p1);
        }

        /// <summary>
        /// Two-argument form: both the key and the long p1 are passed, and only the key is a
        /// reference that must be deleted.
        /// </summary>
        [Register ("getSettingLongValue", "(Ljava/lang/String;J)J", "GetGetSettingLongValue_Ljava_lang_String_JHandler")]
        public virtual unsafe long GetSettingLongValue (string p0, long p1)
        {
            const string __id = "getSettingLongValue.(Ljava/lang/String;J)J";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetSettingStringArrayListValue_Ljava_lang_String_ZHandler ()
        {
            if (cb_getSettingStringArrayListValue_Ljava_lang_String_Z == null)
                cb_getSettingStringArrayListValue_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_L (n_GetSettingStringArrayListValue_Ljava_lang_String_Z));
            return cb_getSettingStringArrayListValue_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Converts the override's IList&lt;string&gt; into a local Java list reference for the
        /// caller.
        /// </summary>
        static IntPtr n_GetSettingStringArrayListValue_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<string>.ToLocalJniHandle (__this.GetSettingStringArrayListValue (p0, p1));
        }

        /// <summary>
        /// Maps to the Java signature (Ljava/lang/String;Z)Ljava/util/ArrayList;: a key plus a
        /// boolean, returning an ArrayList of strings.
        /// </summary>
        [Register ("getSettingStringArrayListValue", "(Ljava/lang/String;Z)Ljava/util/ArrayList;", "GetGetSettingStringArrayListValue_Ljava_lang_String_ZHandler")]
        public virtual unsafe IList<string> GetSettingStringArrayListValue (string p0, bool p1)
        {
            const string __id = "getSettingStringArrayListValue.(Ljava/lang/String;Z)Ljava/util/ArrayList;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned ArrayList as IList<string> and takes over its local
                // reference.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetStringSetting_Ljava_lang_String_Handler ()
        {
            if (cb_getStringSetting_Ljava_lang_String_ == null)
                cb_getStringSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetStringSetting_Ljava_lang_String_));
            return cb_getStringSetting_Ljava_lang_String_;
        }

        /// <summary>
        /// Serves Java calls to getStringSetting(String) on a managed subclass; the override's
        /// result is sent back through NewString.
        /// </summary>
        static IntPtr n_GetStringSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // NewString creates a fresh local reference that is handed to the Java caller as the
            // return value, so it is not deleted here.
            return JNIEnv.NewString (__this.GetStringSetting (p0));
        }

        /// <summary>
        /// One-argument form: returns the Java string result as a managed string, or null for a
        /// Java null.
        /// </summary>
        [Register ("getStringSetting", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringSetting_Ljava_lang_String_Handler")]
        public virtual unsafe string GetStringSetting (string p0)
        {
            const string __id = "getStringSetting.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetGetStringSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_getStringSetting_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getStringSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetStringSetting_Ljava_lang_String_Ljava_lang_String_));
            return cb_getStringSetting_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string arguments are read with DoNotTransfer, because the JNI caller keeps
        /// ownership of those references.
        /// </summary>
        static IntPtr n_GetStringSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetStringSetting (p0, p1));
        }

        /// <summary>
        /// Two-string form with the Java signature
        /// (Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;.
        /// </summary>
        [Register ("getStringSetting", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetStringSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string GetStringSetting (string p0, string p1)
        {
            const string __id = "getStringSetting.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            // Two local references are created, and the finally block deletes both after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate GetParseSettingsXml_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_parseSettingsXml_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_parseSettingsXml_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_ParseSettingsXml_Landroid_content_Context_Ljava_lang_String_));
            return cb_parseSettingsXml_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// The Context handle is wrapped with GetObject, which reuses an existing managed peer when
        /// there is one; DoNotTransfer leaves ownership with the caller.
        /// </summary>
        static bool n_ParseSettingsXml_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.ParseSettingsXml (p0, p1);
        }

        /// <summary>
        /// Passes a Context and a string to Java parseSettingsXml and returns its boolean result
        /// unchanged.
        /// </summary>
        [Register ("parseSettingsXml", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetParseSettingsXml_Landroid_content_Context_Ljava_lang_String_Handler")]
        public virtual unsafe bool ParseSettingsXml (global::Android.Content.Context p0, string p1)
        {
            const string __id = "parseSettingsXml.(Landroid/content/Context;Ljava/lang/String;)Z";
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The Context travels as its raw handle, or as a Java null when p0 is null, so
                // nothing is created for it that would need deleting.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                __args [1] = new JniArgumentValue (native_p1);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // Only the string's local reference is deleted; p0 needs only KeepAlive, because
                // its raw handle was used without a new reference being made.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Static Java reset(Context): no handler or callback, because static methods cannot be
        /// overridden from a subclass.
        /// </summary>
        [Register ("reset", "(Landroid/content/Context;)V", "")]
        public static unsafe void Reset (global::Android.Content.Context p0)
        {
            const string __id = "reset.(Landroid/content/Context;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        static Delegate GetSetExternalSettingsKeys_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setExternalSettingsKeys_Ljava_util_ArrayList_ == null)
                cb_setExternalSettingsKeys_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExternalSettingsKeys_Ljava_util_ArrayList_));
            return cb_setExternalSettingsKeys_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// The incoming list is wrapped with DoNotTransfer, because the Java caller still owns the
        /// reference during the callback.
        /// </summary>
        static void n_SetExternalSettingsKeys_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetExternalSettingsKeys (p0);
        }

        /// <summary>
        /// Hands a list of key strings to the Java object through
        /// setExternalSettingsKeys(ArrayList).
        /// </summary>
        [Register ("setExternalSettingsKeys", "(Ljava/util/ArrayList;)V", "GetSetExternalSettingsKeys_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void SetExternalSettingsKeys (IList<string> p0)
        {
            const string __id = "setExternalSettingsKeys.(Ljava/util/ArrayList;)V";
            // ToLocalJniHandle produces a local Java list reference for p0; it has to be deleted
            // after the call, as the finally block does.
            IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // KeepAlive holds p0 reachable until after the JNI call, while the Java list made
                // from it is still in use.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Handler for the toString(boolean) overload, which is separate from the inherited
        /// parameterless ToString().
        /// </summary>
        static Delegate GetToString_ZHandler ()
        {
            if (cb_toString_Z == null)
                cb_toString_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_ToString_Z));
            return cb_toString_Z;
        }

        /// <summary>
        /// Forwards a Java toString(boolean) call on a managed subclass and returns the override's
        /// result to Java as a new string reference.
        /// </summary>
        static IntPtr n_ToString_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ToString (p0));
        }

        /// <summary>
        /// Overload that calls Java toString(boolean); the inherited ToString() is left unchanged.
        /// </summary>
        [Register ("toString", "(Z)Ljava/lang/String;", "GetToString_ZHandler")]
        public virtual unsafe string ToString (bool p0)
        {
            const string __id = "toString.(Z)Ljava/lang/String;";
            // No try/finally is needed here: the only argument is a bool, so no local reference is
            // created that would need cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetXmlRequestStringHandler ()
        {
            if (cb_xmlRequestString == null)
                cb_xmlRequestString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_XmlRequestString));
            return cb_xmlRequestString;
        }

        /// <summary>
        /// Forwards a Java xmlRequestString() call on a managed subclass to the override and
        /// returns its string as a new local reference.
        /// </summary>
        static IntPtr n_XmlRequestString (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<MccServiceRemoteSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.XmlRequestString ());
        }

        /// <summary>
        /// Calls the parameterless Java xmlRequestString(); the argument pointer is null because
        /// the method takes no parameters.
        /// </summary>
        [Register ("xmlRequestString", "()Ljava/lang/String;", "GetXmlRequestStringHandler")]
        public virtual unsafe string XmlRequestString ()
        {
            const string __id = "xmlRequestString.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The returned local reference is released by GetString, and a Java null becomes a
            // managed null.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

/*
 * Exposes a Java FTP client class to C# by wrapping a Java object handle and forwarding each
 * property access across JNI. Calls run both ways. Managed getters and setters look up a Java
 * method through _members by a "name.signature" key and invoke it on this instance. Each static n_
 * method is the entry point Java calls to reach managed code: it finds the managed wrapper for a
 * raw handle and reads or writes the same virtual property. The Get...Handler methods build those
 * entry-point delegates on first use and cache them in static fields, and the constructors bind
 * the wrapper to its Java object before any call can be forwarded.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']"
    [global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPClient", DoNotGenerateAcw=true)]
    public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
    /// <summary>
    /// The four data connection mode codes, 0 to 3, are the int values DataConnectionMode can be
    /// compared against. Because they are C# consts, their values are copied into calling
    /// assemblies at build time, so callers must be rebuilt if these numbers change.
    /// </summary>
    [Register ("ACTIVE_LOCAL_DATA_CONNECTION_MODE")]
    public const int ActiveLocalDataConnectionMode = 0;

    [Register ("ACTIVE_REMOTE_DATA_CONNECTION_MODE")]
    public const int ActiveRemoteDataConnectionMode = 1;

    /// <summary>
    /// Property key string carried over from the Java class; like the other consts, it is available
    /// without any JNI call or live instance.
    /// </summary>
    [Register ("FTP_SYSTEM_TYPE")]
    public const string FtpSystemType = "org.apache.commons.net.ftp.systemType";

    [Register ("FTP_SYSTEM_TYPE_DEFAULT")]
    public const string FtpSystemTypeDefault = "org.apache.commons.net.ftp.systemType.default";

    [Register ("PASSIVE_LOCAL_DATA_CONNECTION_MODE")]
    public const int PassiveLocalDataConnectionMode = 2;

    [Register ("PASSIVE_REMOTE_DATA_CONNECTION_MODE")]
    public const int PassiveRemoteDataConnectionMode = 3;

    /// <summary>
    /// Resource name as a fixed string constant; nothing in this wrapper reads it, so its meaning
    /// rests entirely with the Java side.
    /// </summary>
    [Register ("SYSTEM_TYPE_PROPERTIES")]
    public const string SystemTypeProperties = "/systemType.properties";

    /// <summary>
    /// Static caches for the native-callback delegates. Each one is filled the first time its
    /// Get...Handler runs and is then reused, so each callback delegate is built at most once per
    /// field rather than once per instance or per call.
    /// </summary>
    static Delegate? cb_getPassivePort;
    static Delegate? cb_getReceiveDataSocketBufferSize;
    static Delegate? cb_isRemoteVerificationEnabled;
    static Delegate? cb_setRemoteVerificationEnabled_Z;
    static Delegate? cb_getRestartOffset;
    static Delegate? cb_setRestartOffset_J;
    static Delegate? cb_getSendDataSocketBufferSize;
    static Delegate? cb_setSendDataSocketBufferSize_I;
    static Delegate? cb_getStatus;
    static Delegate? cb_getSystemName;
    static Delegate? cb_getSystemType;
    static Delegate? cb_isUseEPSVwithIPv4;
    static Delegate? cb_setUseEPSVwithIPv4_Z;
    static Delegate? cb__openDataConnection__ILjava_lang_String_;
    static Delegate? cb__openDataConnection__Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb__openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_;
    static Delegate? cb__parseExtendedPassiveModeReply_Ljava_lang_String_;
    static Delegate? cb__parsePassiveModeReply_Ljava_lang_String_;
    static Delegate? cb__retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_;
    static Delegate? cb__retrieveFileStream_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb__storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
    static Delegate? cb__storeFileStream_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_abort;
    static Delegate? cb_allocate_I;
    static Delegate? cb_allocate_II;
    static Delegate? cb_allocate_J;
    static Delegate? cb_allocate_JI;
    static Delegate? cb_appendFile_Ljava_lang_String_Ljava_io_InputStream_;
    static Delegate? cb_appendFileStream_Ljava_lang_String_;
    static Delegate? cb_changeToParentDirectory;
    static Delegate? cb_changeWorkingDirectory_Ljava_lang_String_;
    static Delegate? cb_completePendingCommand;
    static Delegate? cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
    static Delegate? cb_deleteFile_Ljava_lang_String_;
    static Delegate? cb_doCommand_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_doCommandAsStrings_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_enterLocalActiveMode;
    static Delegate? cb_enterLocalPassiveMode;
    static Delegate? cb_enterRemoteActiveMode_Ljava_net_InetAddress_I;
    static Delegate? cb_enterRemotePassiveMode;
    static Delegate? cb_featureValue_Ljava_lang_String_;
    static Delegate? cb_featureValues_Ljava_lang_String_;
    static Delegate? cb_features;
    static Delegate? cb_getCslDebug;
    static Delegate? cb_getListArguments_Ljava_lang_String_;
    static Delegate? cb_getModificationTime_Ljava_lang_String_;
    static Delegate? cb_getSize_Ljava_lang_String_;
    static Delegate? cb_getStatus_Ljava_lang_String_;
    static Delegate? cb_hasFeature_Ljava_lang_String_;
    static Delegate? cb_hasFeature_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_hasFeature_Lorg_apache_commons_net_ftp_FTPCmd_;
    static Delegate? cb_initiateListParsing;
    static Delegate? cb_initiateListParsing_Ljava_lang_String_;
    static Delegate? cb_initiateListParsing_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_initiateMListParsing;
    static Delegate? cb_initiateMListParsing_Ljava_lang_String_;
    static Delegate? cb_listDirectories;
    static Delegate? cb_listDirectories_Ljava_lang_String_;
    static Delegate? cb_listFiles;
    static Delegate? cb_listFiles_Ljava_lang_String_;
    static Delegate? cb_listFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_;
    static Delegate? cb_listHelp;
    static Delegate? cb_listHelp_Ljava_lang_String_;
    static Delegate? cb_listNames;
    static Delegate? cb_listNames_Ljava_lang_String_;
    static Delegate? cb_login_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_logout;
    static Delegate? cb_makeDirectory_Ljava_lang_String_;
    static Delegate? cb_mdtmCalendar_Ljava_lang_String_;
    static Delegate? cb_mdtmFile_Ljava_lang_String_;
    static Delegate? cb_mlistDir;
    static Delegate? cb_mlistDir_Ljava_lang_String_;
    static Delegate? cb_mlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_;
    static Delegate? cb_mlistFile_Ljava_lang_String_;
    static Delegate? cb_printWorkingDirectory;
    static Delegate? cb_reinitialize;
    static Delegate? cb_remoteAppend_Ljava_lang_String_;
    static Delegate? cb_remoteRetrieve_Ljava_lang_String_;
    static Delegate? cb_remoteStore_Ljava_lang_String_;
    static Delegate? cb_remoteStoreUnique;
    static Delegate? cb_remoteStoreUnique_Ljava_lang_String_;
    static Delegate? cb_removeDirectory_Ljava_lang_String_;
    static Delegate? cb_rename_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_restart_J;
    static Delegate? cb_retrieveFile_Ljava_lang_String_Ljava_io_OutputStream_;
    static Delegate? cb_retrieveFileStream_Ljava_lang_String_;
    static Delegate? cb_sendNoOp;
    static Delegate? cb_sendSiteCommand_Ljava_lang_String_;
    static Delegate? cb_setActiveExternalIPAddress_Ljava_lang_String_;
    static Delegate? cb_setActivePortRange_II;
    static Delegate? cb_setDataTimeout_I;
    static Delegate? cb_setFileStructure_I;
    static Delegate? cb_setFileTransferMode_I;
    static Delegate? cb_setFileType_I;
    static Delegate? cb_setFileType_II;
    static Delegate? cb_setModificationTime_Ljava_lang_String_Ljava_lang_String_;
    static Delegate? cb_setParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_;
    static Delegate? cb_setPassiveLocalIPAddress_Ljava_lang_String_;
    static Delegate? cb_setPassiveNatWorkaround_Z;
    static Delegate? cb_setPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_;
    static Delegate? cb_setReceieveDataSocketBufferSize_I;
    static Delegate? cb_setReportActiveExternalIPAddress_Ljava_lang_String_;
    static Delegate? cb_storeFile_Ljava_lang_String_Ljava_io_InputStream_;
    static Delegate? cb_storeFileStream_Ljava_lang_String_;
    static Delegate? cb_storeUniqueFile_Ljava_io_InputStream_;
    static Delegate? cb_storeUniqueFile_Ljava_lang_String_Ljava_io_InputStream_;
    static Delegate? cb_storeUniqueFileStream;
    static Delegate? cb_storeUniqueFileStream_Ljava_lang_String_;
    static Delegate? cb_structureMount_Ljava_lang_String_;

    /// <summary>
    /// Raw JNI class handle for this wrapper's Java class, taken from the same _members peer type
    /// that the instance calls use.
    /// </summary>
    internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Supplies the member table every forwarding call here goes through; InstanceMethods resolves
    /// each "name.signature" id against this class and caches the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, this tells the binding runtime which Java class and which
    /// managed type this wrapper stands for, so an exact FTPClient can be told apart from a managed
    /// subclass.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Managed counterpart of ThresholdClass; it reports the peer type registered in _members
    /// rather than the runtime type of the instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists, for example one returned from a Java call. The
    /// transfer argument says whether this wrapper takes ownership of javaReference or only borrows
    /// it.
    /// </summary>
    protected FTPClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
    // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/constructor[@name='FTPClient' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe FTPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // JNI signature of the Java no-argument constructor, which takes no parameters and returns
        // void.
        const string __id = "()V";

        // The base call passed IntPtr.Zero, so a non-zero handle here means the peer was already
        // bound elsewhere during construction. Returning early stops a second Java object from
        // being created for the same wrapper.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // Passing the runtime type, not typeof(FTPClient), lets a managed subclass get an
            // instance of its own Java peer class instead of the base Java class.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef hands the new local reference to this wrapper, which then owns it.
            // The handle is set before FinishCreateInstance so the wrapper is already bound if the
            // Java constructor calls back into managed overrides.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction on the object started above, using the same "()V" constructor
            // id.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        } finally {
        }
    }
    /// <summary>
    /// Callback cache for the AutodetectUTF8 getter. It is declared next to its handler, unlike the
    /// block of fields above.
    /// </summary>
    static Delegate? cb_getAutodetectUTF8;
#pragma warning disable 0169
    /// <summary>
    /// Named in the getter's Register attribute. The runtime calls it when it needs to hook Java's
    /// getAutodetectUTF8 to managed code, and every later call returns the same cached delegate.
    /// </summary>
    static Delegate GetGetAutodetectUTF8Handler ()
    {
        if (cb_getAutodetectUTF8 is null)
            cb_getAutodetectUTF8 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutodetectUTF8);
        return cb_getAutodetectUTF8;
    }

    /// <summary>
    /// Runs when Java calls the getter on an object whose managed class may override
    /// AutodetectUTF8. Reading the virtual property is what sends the call to that override.
    /// </summary>
    static bool n_GetAutodetectUTF8 (IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer because native__this belongs to the JNI caller for the length of this
        // call; this method only looks up the matching managed wrapper and does not take the
        // reference.
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.AutodetectUTF8;
    }
#pragma warning restore 0169

    static Delegate? cb_setAutodetectUTF8_Z;
#pragma warning disable 0169
    static Delegate GetSetAutodetectUTF8_ZHandler ()
    {
        if (cb_setAutodetectUTF8_Z is null)
            cb_setAutodetectUTF8_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAutodetectUTF8_Z);
        return cb_setAutodetectUTF8_Z;
    }

    /// <summary>
    /// Java-to-managed setter entry point. The JNI boolean arrives already converted to a C# bool
    /// and is assigned through the virtual property, so a managed override sees the new value.
    /// </summary>
    static void n_SetAutodetectUTF8_Z (IntPtr jnienv, IntPtr native__this, bool autodetect)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.AutodetectUTF8 = autodetect;
    }
#pragma warning restore 0169

    /// <summary>
    /// Each accessor calls the Java method virtually on this instance, so Java-side overrides
    /// apply. No state is kept in managed code; every read or write crosses JNI.
    /// </summary>
    public virtual unsafe bool AutodetectUTF8 {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getAutodetectUTF8' and count(parameter)=0]"
        [Register ("getAutodetectUTF8", "()Z", "GetGetAutodetectUTF8Handler")]
        get {
            // Lookup key of the form "javaName.signature". A typo here would not be caught at
            // build time and would only show up when the method lookup fails at run time.
            const string __id = "getAutodetectUTF8.()Z";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='setAutodetectUTF8' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setAutodetectUTF8", "(Z)V", "GetSetAutodetectUTF8_ZHandler")]
        set {
            const string __id = "setAutodetectUTF8.(Z)V";

            try {
                // JNI passes booleans as a single byte, so true is sent as 1 and false as 0. The
                // argument lives on the stack, which is why its address can be passed in this
                // unsafe accessor.
                var __a = new JniArgumentValue (value ? (sbyte) 1 : (sbyte) 0);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__a);
            } finally {
            }
        }
    }

    static Delegate? cb_getBufferSize;
#pragma warning disable 0169
    static Delegate GetGetBufferSizeHandler ()
    {
        if (cb_getBufferSize is null)
            cb_getBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBufferSize);
        return cb_getBufferSize;
    }

    /// <summary>
    /// Java-to-managed entry for getBufferSize. The int goes back to Java unchanged, with no
    /// conversion.
    /// </summary>
    static int n_GetBufferSize (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.BufferSize;
    }
#pragma warning restore 0169

    static Delegate? cb_setBufferSize_I;
#pragma warning disable 0169
    static Delegate GetSetBufferSize_IHandler ()
    {
        if (cb_setBufferSize_I is null)
            cb_setBufferSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBufferSize_I);
        return cb_setBufferSize_I;
    }

    static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int bufSize)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.BufferSize = bufSize;
    }
#pragma warning restore 0169

    /// <summary>
    /// The int is passed straight through in both directions. Whatever range Java accepts or
    /// rejects for the buffer size is not checked on the managed side.
    /// </summary>
    public virtual unsafe int BufferSize {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getBufferSize' and count(parameter)=0]"
        [Register ("getBufferSize", "()I", "GetGetBufferSizeHandler")]
        get {
            const string __id = "getBufferSize.()I";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='setBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
        set {
            const string __id = "setBufferSize.(I)V";

            try {
                // An int maps directly to a JNI int argument, so unlike the bool setters no
                // conversion is needed.
                var __a = new JniArgumentValue (value);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__a);
            } finally {
            }
        }
    }

    /// <summary>
    /// Callback cache and handler pair for the keep-alive reply timeout getter, following the same
    /// lazy pattern as the AutodetectUTF8 handlers.
    /// </summary>
    static Delegate? cb_getControlKeepAliveReplyTimeout;
#pragma warning disable 0169
    static Delegate GetGetControlKeepAliveReplyTimeoutHandler ()
    {
        if (cb_getControlKeepAliveReplyTimeout is null)
            cb_getControlKeepAliveReplyTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetControlKeepAliveReplyTimeout);
        return cb_getControlKeepAliveReplyTimeout;
    }

    static int n_GetControlKeepAliveReplyTimeout (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.ControlKeepAliveReplyTimeout;
    }
#pragma warning restore 0169

    static Delegate? cb_setControlKeepAliveReplyTimeout_I;
#pragma warning disable 0169
    static Delegate GetSetControlKeepAliveReplyTimeout_IHandler ()
    {
        if (cb_setControlKeepAliveReplyTimeout_I is null)
            cb_setControlKeepAliveReplyTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetControlKeepAliveReplyTimeout_I);
        return cb_setControlKeepAliveReplyTimeout_I;
    }

    static void n_SetControlKeepAliveReplyTimeout_I (IntPtr jnienv, IntPtr native__this, int timeoutMillis)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.ControlKeepAliveReplyTimeout = timeoutMillis;
    }
#pragma warning restore 0169

    /// <summary>
    /// Forwards to the Java int getter and setter by their "(I)V" and "()I" signatures. The value
    /// is passed as given, and this wrapper adds no unit conversion or range check.
    /// </summary>
    public virtual unsafe int ControlKeepAliveReplyTimeout {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getControlKeepAliveReplyTimeout' and count(parameter)=0]"
        [Register ("getControlKeepAliveReplyTimeout", "()I", "GetGetControlKeepAliveReplyTimeoutHandler")]
        get {
            const string __id = "getControlKeepAliveReplyTimeout.()I";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='setControlKeepAliveReplyTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setControlKeepAliveReplyTimeout", "(I)V", "GetSetControlKeepAliveReplyTimeout_IHandler")]
        set {
            const string __id = "setControlKeepAliveReplyTimeout.(I)V";

            try {
                var __a = new JniArgumentValue (value);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__a);
            } finally {
            }
        }
    }

    static Delegate? cb_getControlKeepAliveTimeout;
#pragma warning disable 0169
    static Delegate GetGetControlKeepAliveTimeoutHandler ()
    {
        if (cb_getControlKeepAliveTimeout is null)
            cb_getControlKeepAliveTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetControlKeepAliveTimeout);
        return cb_getControlKeepAliveTimeout;
    }

    /// <summary>
    /// Long-valued entry point. It returns the 64-bit value through the virtual property so a
    /// managed override can supply it.
    /// </summary>
    static long n_GetControlKeepAliveTimeout (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.ControlKeepAliveTimeout;
    }
#pragma warning restore 0169

    static Delegate? cb_setControlKeepAliveTimeout_J;
#pragma warning disable 0169
    static Delegate GetSetControlKeepAliveTimeout_JHandler ()
    {
        if (cb_setControlKeepAliveTimeout_J is null)
            cb_setControlKeepAliveTimeout_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetControlKeepAliveTimeout_J);
        return cb_setControlKeepAliveTimeout_J;
    }

    /// <summary>
    /// Sets the long property from Java. The parameter name comes from the Java method; the value
    /// is passed through as given.
    /// </summary>
    static void n_SetControlKeepAliveTimeout_J (IntPtr jnienv, IntPtr native__this, long controlIdleSeconds)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.ControlKeepAliveTimeout = controlIdleSeconds;
    }
#pragma warning restore 0169

    /// <summary>
    /// Uses the "J" (long) signature, so the Int64 invoke and a 64-bit JniArgumentValue are used
    /// instead of the Int32 ones.
    /// </summary>
    public virtual unsafe long ControlKeepAliveTimeout {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getControlKeepAliveTimeout' and count(parameter)=0]"
        [Register ("getControlKeepAliveTimeout", "()J", "GetGetControlKeepAliveTimeoutHandler")]
        get {
            const string __id = "getControlKeepAliveTimeout.()J";

            try {
                // Returns the Java long directly as a C# long, so values up to Int64 range are
                // kept without narrowing.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='setControlKeepAliveTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("setControlKeepAliveTimeout", "(J)V", "GetSetControlKeepAliveTimeout_JHandler")]
        set {
            const string __id = "setControlKeepAliveTimeout.(J)V";

            try {
                var __a = new JniArgumentValue (value);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__a);
            } finally {
            }
        }
    }

    /// <summary>
    /// Cache for the CopyStreamListener getter callback. The listener is an object type, so both of
    /// its entry points convert between handles and wrappers.
    /// </summary>
    static Delegate? cb_getCopyStreamListener;
#pragma warning disable 0169
    static Delegate GetGetCopyStreamListenerHandler ()
    {
        if (cb_getCopyStreamListener is null)
            cb_getCopyStreamListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyStreamListener);
        return cb_getCopyStreamListener;
    }

    /// <summary>
    /// Returns a JNI handle rather than an object, because Java expects a reference it can use
    /// after this method returns.
    /// </summary>
    static IntPtr n_GetCopyStreamListener (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // ToLocalJniHandle creates a new local reference for the managed listener, which the Java
        // caller then owns. A null listener is returned as a zero handle.
        return JNIEnv.ToLocalJniHandle (__this.CopyStreamListener);
    }
#pragma warning restore 0169

    static Delegate? cb_setCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_;
#pragma warning disable 0169
    static Delegate GetSetCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_Handler ()
    {
        if (cb_setCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ is null)
            cb_setCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_);
        return cb_setCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_;
    }

    /// <summary>
    /// Java passes the listener as a raw handle, so it is turned into a managed ICopyStreamListener
    /// before it is assigned through the virtual property.
    /// </summary>
    static void n_SetCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Uses the overload without jnienv and with DoNotTransfer; the listener reference still
        // belongs to the JNI caller.
        var listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.ICopyStreamListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        __this.CopyStreamListener = listener;
    }
#pragma warning restore 0169

    /// <summary>
    /// Object-typed property. The getter wraps the returned Java reference, and the setter sends
    /// the wrapper's underlying handle, so listeners written in either language can be stored.
    /// </summary>
    public virtual unsafe global::Org.Apache.Commons.Net.IO.ICopyStreamListener CopyStreamListener {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getCopyStreamListener' and count(parameter)=0]"
        [Register ("getCopyStreamListener", "()Lorg/apache/commons/net/io/CopyStreamListener;", "GetGetCopyStreamListenerHandler")]
        get {
            const string __id = "getCopyStreamListener.()Lorg/apache/commons/net/io/CopyStreamListener;";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetObject take over and release the local reference
                // returned by the invoke. The result is the existing managed peer if there is one,
                // or a new wrapper otherwise.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.ICopyStreamListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='setCopyStreamListener' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.io.CopyStreamListener']]"
        [Register ("setCopyStreamListener", "(Lorg/apache/commons/net/io/CopyStreamListener;)V", "GetSetCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_Handler")]
        set {
            const string __id = "setCopyStreamListener.(Lorg/apache/commons/net/io/CopyStreamListener;)V";

            try {
                // A null listener is sent as a zero handle, which Java receives as null. Otherwise
                // the value is cast to Java.Lang.Object to reach its handle, so the listener must
                // be backed by a Java object.
                var __a = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__a);
            } finally {
                // Keeps the listener reachable until the Java call has finished, so its handle
                // cannot be collected while the call is still using it.
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Cache for the read-only DataConnectionMode getter callback; it has no setter counterpart
    /// here.
    /// </summary>
    static Delegate? cb_getDataConnectionMode;
#pragma warning disable 0169
    static Delegate GetGetDataConnectionModeHandler ()
    {
        if (cb_getDataConnectionMode is null)
            cb_getDataConnectionMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDataConnectionMode);
        return cb_getDataConnectionMode;
    }

    static int n_GetDataConnectionMode (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.DataConnectionMode;
    }
#pragma warning restore 0169

    /// <summary>
    /// Read-only on this type. It reports the mode as an int that can be matched against the
    /// ActiveLocal, ActiveRemote, PassiveLocal and PassiveRemote constants, 0 to 3.
    /// </summary>
    public virtual unsafe int DataConnectionMode {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getDataConnectionMode' and count(parameter)=0]"
        [Register ("getDataConnectionMode", "()I", "GetGetDataConnectionModeHandler")]
        get {
            const string __id = "getDataConnectionMode.()I";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }
    }

    /// <summary>
    /// Callback cache for the hidden-files flag getter. The matching setter follows below, and the
    /// property reads and writes through Java's getListHiddenFiles and setListHiddenFiles.
    /// </summary>
    static Delegate? cb_getListHiddenFiles;
#pragma warning disable 0169
    static Delegate GetGetListHiddenFilesHandler ()
    {
        if (cb_getListHiddenFiles is null)
            cb_getListHiddenFiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetListHiddenFiles);
        return cb_getListHiddenFiles;
    }

    static bool n_GetListHiddenFiles (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.ListHiddenFiles;
    }
#pragma warning restore 0169

    static Delegate? cb_setListHiddenFiles_Z;
#pragma warning disable 0169
    static Delegate GetSetListHiddenFiles_ZHandler ()
    {
        if (cb_setListHiddenFiles_Z is null)
            cb_setListHiddenFiles_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetListHiddenFiles_Z);
        return cb_setListHiddenFiles_Z;
    }

    static void n_SetListHiddenFiles_Z (IntPtr jnienv, IntPtr native__this, bool listHiddenFiles)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.ListHiddenFiles = listHiddenFiles;
    }
#pragma warning restore 0169

    public virtual unsafe bool ListHiddenFiles {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getListHiddenFiles' and count(parameter)=0]"
        [Register ("getListHiddenFiles", "()Z", "GetGetListHiddenFilesHandler")]
        get {
            const string __id = "getListHiddenFiles.()Z";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='setListHiddenFiles' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setListHiddenFiles", "(Z)V", "GetSetListHiddenFiles_ZHandler")]
        set {
            const string __id = "setListHiddenFiles.(Z)V";

            try {
                var __a = new JniArgumentValue (value ? (sbyte) 1 : (sbyte) 0);

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, &__a);
            } finally {
            }
        }
    }

    /// <summary>
    /// Cache for the PassiveHost getter callback. The value is a string, so it crosses JNI as a
    /// Java String reference.
    /// </summary>
    static Delegate? cb_getPassiveHost;
#pragma warning disable 0169
    static Delegate GetGetPassiveHostHandler ()
    {
        if (cb_getPassiveHost is null)
            cb_getPassiveHost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassiveHost);
        return cb_getPassiveHost;
    }

    static IntPtr n_GetPassiveHost (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // NewString builds a Java string from the managed value, and its local reference is handed
        // back to the Java caller.
        return JNIEnv.NewString (__this.PassiveHost);
    }
#pragma warning restore 0169

    /// <summary>
    /// Read-only string property that is fetched from Java on every access; nothing is cached on
    /// the managed side.
    /// </summary>
    public virtual unsafe string PassiveHost {
        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='getPassiveHost' and count(parameter)=0]"
        [Register ("getPassiveHost", "()Ljava/lang/String;", "GetGetPassiveHostHandler")]
        get {
            const string __id = "getPassiveHost.()Ljava/lang/String;";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string and releases the local
                // reference the invoke returned.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }
    }

    /// <summary>
    /// Cache for the PassiveLocalIPAddress getter callback, which returns an InetAddress wrapper.
    /// </summary>
    static Delegate? cb_getPassiveLocalIPAddress;
#pragma warning disable 0169
    static Delegate GetGetPassiveLocalIPAddressHandler ()
    {
        if (cb_getPassiveLocalIPAddress is null)
            cb_getPassiveLocalIPAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassiveLocalIPAddress);
        return cb_getPassiveLocalIPAddress;
    }

    static IntPtr n_GetPassiveLocalIPAddress (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The managed InetAddress is turned into a new local reference for the Java caller, in the
        // same way as the CopyStreamListener getter.
        return JNIEnv.ToLocalJniHandle (__this.PassiveLocalIPAddress);
    }
#pragma warning restore 0169

    static Delegate? cb_setPassiveLocalIPAddress_Ljava_net_InetAddress_;
#pragma warning disable 0169
    static Delegate GetSetPassiveLocalIPAddress_Ljava_net_InetAddress_Handler ()
    {
        if (cb_setPassiveLocalIPAddress_Ljava_net_InetAddress_ is null)
            cb_setPassiveLocalIPAddress_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPassiveLocalIPAddress_Ljava_net_InetAddress_);
        return cb_setPassiveLocalIPAddress_Ljava_net_InetAddress_;
    }

    /// <summary>
    /// Java-to-managed setter for the passive local address. It takes an InetAddress handle, which
    /// is distinct from the string-taking setter whose cache field is declared above.
    /// </summary>
    static void n_SetPassiveLocalIPAddress_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inetAddress)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Wraps the incoming address handle without taking ownership, then assigns it through the
        // virtual property so a managed override receives a managed InetAddress.
        var inetAddress = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_inetAddress, JniHandleOwnership.DoNotTransfer);
        __this.PassiveLocalIPAddress = inetAddress;
    }
#pragma warning restore 0169
    }
}

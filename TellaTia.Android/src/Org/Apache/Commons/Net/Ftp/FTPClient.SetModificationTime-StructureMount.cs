/*
 * Exposes a group of Apache Commons Net FTPClient instance methods to .NET, with each method bound
 * in both directions. A managed call goes through the public virtual method. That method turns its
 * arguments into JNI references, invokes the Java method through the shared _members table by its
 * name-and-signature string, and releases any references it created. A call from Java into a
 * managed override goes the other way, through a static handler getter and an n_ callback. The
 * getter builds and caches a delegate on first use, and the callback wraps the raw JNI handles as
 * managed objects and calls the virtual method. The nested IHostnameResolverInvoker lets any Java
 * object implementing HostnameResolver be used through the managed IHostnameResolver interface.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
    public partial class FTPClient
    {
        /// <summary>
        /// Java calls this when a managed subclass overrides setModificationTime. Every handle is
        /// borrowed (DoNotTransfer), so nothing here deletes it. Both strings are copied into
        /// managed strings, and the virtual call's bool goes straight back to Java as the JNI
        /// boolean result.
        /// </summary>
        static bool n_SetModificationTime_Ljava_lang_String_Ljava_lang_String_(nint jnienv, nint native__this, nint native_pathname, nint native_timeval)
        {
            // GetObject finds or creates the managed peer for the Java receiver. Because the call
            // is virtual, a managed override is what actually runs.
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pathname = JNIEnv.GetString(native_pathname, JniHandleOwnership.DoNotTransfer);
            var timeval = JNIEnv.GetString(native_timeval, JniHandleOwnership.DoNotTransfer);
            return __this.SetModificationTime(pathname, timeval);
        }

        /// <summary>
        /// Register ties this method to the Java name and JNI signature, here two Strings returning
        /// boolean. It also names the handler getter that wires a Java-side override call to the n_
        /// callback above.
        /// </summary>
        [Register("setModificationTime", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetModificationTime_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetModificationTime(string pathname, string timeval)
        {
            // Each string becomes a JNI local reference before the try block. The finally block
            // deletes both, so the references are freed even when the Java method throws.
            nint native_pathname = JNIEnv.NewString(pathname);
            nint native_timeval = JNIEnv.NewString(timeval);
            try
            {
                // The argument buffer is sized to the Java parameter count. The order must match
                // the signature: pathname goes in slot 0 and timeval in slot 1.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_pathname);
                __args[1] = new JniArgumentValue(native_timeval);
                // The lookup key is the Java method name, a dot, then the JNI signature. It must
                // match the Java declaration exactly for the method to be found.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setModificationTime.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pathname);
                JNIEnv.DeleteLocalRef(native_timeval);
            }
        }

        /// <summary>
        /// Creates the marshalling delegate on the first request and stores it in the static cb_
        /// field. Later requests return the same instance, and a null field is the only trigger for
        /// creating a new one.
        /// </summary>
        static Delegate GetSetParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_Handler()
        {
            if (cb_setParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_ == null)
                cb_setParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_));
            return cb_setParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_;
        }

        /// <summary>
        /// The parser factory arrives as a borrowed Java handle and is wrapped as the managed
        /// IFTPFileEntryParserFactory interface before the virtual call.
        /// </summary>
        static void n_SetParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_(nint jnienv, nint native__this, nint native_parserFactory)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parserFactory = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory>(native_parserFactory, JniHandleOwnership.DoNotTransfer);
            __this.SetParserFactory(parserFactory);
        }

        [Register("setParserFactory", "(Lorg/apache/commons/net/ftp/parser/FTPFileEntryParserFactory;)V", "GetSetParserFactory_Lorg_apache_commons_net_ftp_parser_FTPFileEntryParserFactory_Handler")]
        public virtual unsafe void SetParserFactory(Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory parserFactory)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null factory becomes a zero handle, which Java sees as null. Otherwise the
                // interface is cast to Java.Lang.Object to get its handle, so an implementation
                // that does not derive from Java.Lang.Object throws InvalidCastException here.
                __args[0] = new JniArgumentValue(parserFactory == null ? IntPtr.Zero : ((Java.Lang.Object)parserFactory).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setParserFactory.(Lorg/apache/commons/net/ftp/parser/FTPFileEntryParserFactory;)V", this, __args);
            }
            finally
            {
                // Only the raw handle crossed into Java. KeepAlive keeps the managed wrapper
                // reachable until the call has returned, so its peer is not collected while Java
                // is still using the handle.
                GC.KeepAlive(parserFactory);
            }
        }

        static Delegate GetSetPassiveLocalIPAddress_Ljava_lang_String_Handler()
        {
            if (cb_setPassiveLocalIPAddress_Ljava_lang_String_ == null)
                cb_setPassiveLocalIPAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPassiveLocalIPAddress_Ljava_lang_String_));
            return cb_setPassiveLocalIPAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Same pattern as the other string setters: the borrowed string handle is copied to a
        /// managed string, then the virtual method is called.
        /// </summary>
        static void n_SetPassiveLocalIPAddress_Ljava_lang_String_(nint jnienv, nint native__this, nint native_ipAddress)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ipAddress = JNIEnv.GetString(native_ipAddress, JniHandleOwnership.DoNotTransfer);
            __this.SetPassiveLocalIPAddress(ipAddress);
        }

        [Register("setPassiveLocalIPAddress", "(Ljava/lang/String;)V", "GetSetPassiveLocalIPAddress_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPassiveLocalIPAddress(string ipAddress)
        {
            // The address string becomes a local reference that finally deletes once the Java call
            // ends, whether it returns or throws.
            nint native_ipAddress = JNIEnv.NewString(ipAddress);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ipAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPassiveLocalIPAddress.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_ipAddress);
            }
        }

        /// <summary>
        /// The getter and callback carry Obsolete too. In C#, referencing an obsolete member from
        /// inside an obsolete member raises no warning, so wiring the deprecated setter does not
        /// warn.
        /// </summary>
        [Obsolete]
        static Delegate GetSetPassiveNatWorkaround_ZHandler()
        {
            if (cb_setPassiveNatWorkaround_Z == null)
                cb_setPassiveNatWorkaround_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetPassiveNatWorkaround_Z));
            return cb_setPassiveNatWorkaround_Z;
        }

        [Obsolete]
        static void n_SetPassiveNatWorkaround_Z(nint jnienv, nint native__this, bool enabled)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPassiveNatWorkaround(enabled);
        }

        [Obsolete("deprecated")]
        [Register("setPassiveNatWorkaround", "(Z)V", "GetSetPassiveNatWorkaround_ZHandler")]
        public virtual unsafe void SetPassiveNatWorkaround(bool enabled)
        {
            // Only a primitive is passed, so there is no reference to release and no try/finally
            // is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPassiveNatWorkaround.(Z)V", this, __args);
        }

        static Delegate GetSetPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_Handler()
        {
            if (cb_setPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_ == null)
                cb_setPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_));
            return cb_setPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_;
        }

        /// <summary>
        /// The resolver handle is wrapped as FTPClient.IHostnameResolver. If no managed peer
        /// exists, that wrapping goes through IHostnameResolverInvoker further down.
        /// </summary>
        static void n_SetPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_(nint jnienv, nint native__this, nint native_resolver)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var resolver = Java.Lang.Object.GetObject<FTPClient.IHostnameResolver>(native_resolver, JniHandleOwnership.DoNotTransfer);
            __this.SetPassiveNatWorkaroundStrategy(resolver);
        }

        [Register("setPassiveNatWorkaroundStrategy", "(Lorg/apache/commons/net/ftp/FTPClient$HostnameResolver;)V", "GetSetPassiveNatWorkaroundStrategy_Lorg_apache_commons_net_ftp_FTPClient_HostnameResolver_Handler")]
        public virtual unsafe void SetPassiveNatWorkaroundStrategy(FTPClient.IHostnameResolver resolver)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null resolver is passed to Java as null. Any other resolver must be a
                // Java.Lang.Object for the cast to its handle to succeed.
                __args[0] = new JniArgumentValue(resolver == null ? IntPtr.Zero : ((Java.Lang.Object)resolver).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPassiveNatWorkaroundStrategy.(Lorg/apache/commons/net/ftp/FTPClient$HostnameResolver;)V", this, __args);
            }
            finally
            {
                // Keeps the resolver's managed wrapper alive for the whole Java call, because Java
                // only received its handle.
                GC.KeepAlive(resolver);
            }
        }

        static Delegate GetSetReceieveDataSocketBufferSize_IHandler()
        {
            if (cb_setReceieveDataSocketBufferSize_I == null)
                cb_setReceieveDataSocketBufferSize_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetReceieveDataSocketBufferSize_I));
            return cb_setReceieveDataSocketBufferSize_I;
        }

        /// <summary>
        /// bufSize goes to the virtual method unchanged. This callback applies no range check.
        /// </summary>
        static void n_SetReceieveDataSocketBufferSize_I(nint jnienv, nint native__this, int bufSize)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetReceieveDataSocketBufferSize(bufSize);
        }

        [Register("setReceieveDataSocketBufferSize", "(I)V", "GetSetReceieveDataSocketBufferSize_IHandler")]
        public virtual unsafe void SetReceieveDataSocketBufferSize(int bufSize)
        {
            // The int is packed directly into the single argument slot. No references are
            // involved.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(bufSize);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setReceieveDataSocketBufferSize.(I)V", this, __args);
        }

        static Delegate GetSetReportActiveExternalIPAddress_Ljava_lang_String_Handler()
        {
            if (cb_setReportActiveExternalIPAddress_Ljava_lang_String_ == null)
                cb_setReportActiveExternalIPAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetReportActiveExternalIPAddress_Ljava_lang_String_));
            return cb_setReportActiveExternalIPAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed string handle to a managed string and passes it to the virtual
        /// setter.
        /// </summary>
        static void n_SetReportActiveExternalIPAddress_Ljava_lang_String_(nint jnienv, nint native__this, nint native_ipAddress)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ipAddress = JNIEnv.GetString(native_ipAddress, JniHandleOwnership.DoNotTransfer);
            __this.SetReportActiveExternalIPAddress(ipAddress);
        }

        [Register("setReportActiveExternalIPAddress", "(Ljava/lang/String;)V", "GetSetReportActiveExternalIPAddress_Ljava_lang_String_Handler")]
        public virtual unsafe void SetReportActiveExternalIPAddress(string ipAddress)
        {
            // The local reference made here is deleted in finally after the Java call.
            nint native_ipAddress = JNIEnv.NewString(ipAddress);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ipAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setReportActiveExternalIPAddress.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_ipAddress);
            }
        }

        static Delegate GetStoreFile_Ljava_lang_String_Ljava_io_InputStream_Handler()
        {
            if (cb_storeFile_Ljava_lang_String_Ljava_io_InputStream_ == null)
                cb_storeFile_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_StoreFile_Ljava_lang_String_Ljava_io_InputStream_));
            return cb_storeFile_Ljava_lang_String_Ljava_io_InputStream_;
        }

        /// <summary>
        /// The Java InputStream handle is wrapped by InputStreamInvoker as a managed Stream. Reads
        /// on that Stream are forwarded to the Java stream, which this callback does not own.
        /// </summary>
        static bool n_StoreFile_Ljava_lang_String_Ljava_io_InputStream_(nint jnienv, nint native__this, nint native_remote, nint native_local)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var remote = JNIEnv.GetString(native_remote, JniHandleOwnership.DoNotTransfer);
            var local = InputStreamInvoker.FromJniHandle(native_local, JniHandleOwnership.DoNotTransfer);
            return __this.StoreFile(remote, local);
        }

        [Register("storeFile", "(Ljava/lang/String;Ljava/io/InputStream;)Z", "GetStoreFile_Ljava_lang_String_Ljava_io_InputStream_Handler")]
        public virtual unsafe bool StoreFile(string remote, Stream local)
        {
            nint native_remote = JNIEnv.NewString(remote);
            // InputStreamAdapter exposes the managed Stream to Java as a java.io.InputStream local
            // reference, which Java reads from during the call.
            nint native_local = InputStreamAdapter.ToLocalJniHandle(local);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_remote);
                __args[1] = new JniArgumentValue(native_local);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("storeFile.(Ljava/lang/String;Ljava/io/InputStream;)Z", this, __args);
            }
            finally
            {
                // Both local references are deleted whether storeFile returns or throws.
                JNIEnv.DeleteLocalRef(native_remote);
                JNIEnv.DeleteLocalRef(native_local);
                // The adapter handed to Java reads from the managed Stream. KeepAlive stops that
                // Stream from being collected before the Java call has finished.
                GC.KeepAlive(local);
            }
        }

        static Delegate GetStoreFileStream_Ljava_lang_String_Handler()
        {
            if (cb_storeFileStream_Ljava_lang_String_ == null)
                cb_storeFileStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_StoreFileStream_Ljava_lang_String_));
            return cb_storeFileStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed path, calls the virtual method, and adapts the returned managed
        /// Stream into a Java OutputStream local reference that is returned to Java.
        /// </summary>
        static nint n_StoreFileStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_remote)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var remote = JNIEnv.GetString(native_remote, JniHandleOwnership.DoNotTransfer);
            return OutputStreamAdapter.ToLocalJniHandle(__this.StoreFileStream(remote));
        }

        [Register("storeFileStream", "(Ljava/lang/String;)Ljava/io/OutputStream;", "GetStoreFileStream_Ljava_lang_String_Handler")]
        public virtual unsafe Stream StoreFileStream(string remote)
        {
            nint native_remote = JNIEnv.NewString(remote);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_remote);
                // The Java result is an OutputStream handle in a JniObjectReference. Only its
                // Handle is used on the next line.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("storeFileStream.(Ljava/lang/String;)Ljava/io/OutputStream;", this, __args);
                // TransferLocalRef hands ownership of the returned local reference to the
                // OutputStreamInvoker wrapper. That is why only native_remote is deleted in
                // finally, and not the result.
                return OutputStreamInvoker.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_remote);
            }
        }

        static Delegate GetStoreUniqueFile_Ljava_io_InputStream_Handler()
        {
            if (cb_storeUniqueFile_Ljava_io_InputStream_ == null)
                cb_storeUniqueFile_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_StoreUniqueFile_Ljava_io_InputStream_));
            return cb_storeUniqueFile_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Wraps the borrowed InputStream handle as a managed Stream and calls the one-argument
        /// StoreUniqueFile overload.
        /// </summary>
        static bool n_StoreUniqueFile_Ljava_io_InputStream_(nint jnienv, nint native__this, nint native_local)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var local = InputStreamInvoker.FromJniHandle(native_local, JniHandleOwnership.DoNotTransfer);
            return __this.StoreUniqueFile(local);
        }

        [Register("storeUniqueFile", "(Ljava/io/InputStream;)Z", "GetStoreUniqueFile_Ljava_io_InputStream_Handler")]
        public virtual unsafe bool StoreUniqueFile(Stream local)
        {
            // This overload takes no remote name, so the adapted stream is the only argument.
            nint native_local = InputStreamAdapter.ToLocalJniHandle(local);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_local);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("storeUniqueFile.(Ljava/io/InputStream;)Z", this, __args);
            }
            finally
            {
                // Deletes the adapter's local reference, then keeps the managed Stream alive until
                // the Java call is over.
                JNIEnv.DeleteLocalRef(native_local);
                GC.KeepAlive(local);
            }
        }

        static Delegate GetStoreUniqueFile_Ljava_lang_String_Ljava_io_InputStream_Handler()
        {
            if (cb_storeUniqueFile_Ljava_lang_String_Ljava_io_InputStream_ == null)
                cb_storeUniqueFile_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_StoreUniqueFile_Ljava_lang_String_Ljava_io_InputStream_));
            return cb_storeUniqueFile_Ljava_lang_String_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Dispatches to the two-argument overload. That overload is registered under its own
        /// signature, so Java overrides of each overload reach the matching managed method.
        /// </summary>
        static bool n_StoreUniqueFile_Ljava_lang_String_Ljava_io_InputStream_(nint jnienv, nint native__this, nint native_remote, nint native_local)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var remote = JNIEnv.GetString(native_remote, JniHandleOwnership.DoNotTransfer);
            var local = InputStreamInvoker.FromJniHandle(native_local, JniHandleOwnership.DoNotTransfer);
            return __this.StoreUniqueFile(remote, local);
        }

        [Register("storeUniqueFile", "(Ljava/lang/String;Ljava/io/InputStream;)Z", "GetStoreUniqueFile_Ljava_lang_String_Ljava_io_InputStream_Handler")]
        public virtual unsafe bool StoreUniqueFile(string remote, Stream local)
        {
            // Two local references are created here: the remote name and the adapted input stream.
            // Both are released in finally.
            nint native_remote = JNIEnv.NewString(remote);
            nint native_local = InputStreamAdapter.ToLocalJniHandle(local);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_remote);
                __args[1] = new JniArgumentValue(native_local);
                // The JNI signature in this key tells this overload apart from the one-argument
                // storeUniqueFile, which shares the Java name.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("storeUniqueFile.(Ljava/lang/String;Ljava/io/InputStream;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_remote);
                JNIEnv.DeleteLocalRef(native_local);
                GC.KeepAlive(local);
            }
        }

        static Delegate GetStoreUniqueFileStreamHandler()
        {
            if (cb_storeUniqueFileStream == null)
                cb_storeUniqueFileStream = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_StoreUniqueFileStream));
            return cb_storeUniqueFileStream;
        }

        /// <summary>
        /// There are no arguments beyond the receiver. The returned managed Stream is adapted into
        /// a Java OutputStream local reference for the caller.
        /// </summary>
        static nint n_StoreUniqueFileStream(nint jnienv, nint native__this)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return OutputStreamAdapter.ToLocalJniHandle(__this.StoreUniqueFileStream());
        }

        [Register("storeUniqueFileStream", "()Ljava/io/OutputStream;", "GetStoreUniqueFileStreamHandler")]
        public virtual unsafe Stream StoreUniqueFileStream()
        {
            // A null argument buffer is passed because the Java method takes no parameters.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("storeUniqueFileStream.()Ljava/io/OutputStream;", this, null);
            // Ownership of the returned local reference passes to the wrapper, just as in
            // StoreFileStream.
            return OutputStreamInvoker.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetStoreUniqueFileStream_Ljava_lang_String_Handler()
        {
            if (cb_storeUniqueFileStream_Ljava_lang_String_ == null)
                cb_storeUniqueFileStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_StoreUniqueFileStream_Ljava_lang_String_));
            return cb_storeUniqueFileStream_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the remote name and returns the override's Stream to Java as an OutputStream
        /// local reference.
        /// </summary>
        static nint n_StoreUniqueFileStream_Ljava_lang_String_(nint jnienv, nint native__this, nint native_remote)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var remote = JNIEnv.GetString(native_remote, JniHandleOwnership.DoNotTransfer);
            return OutputStreamAdapter.ToLocalJniHandle(__this.StoreUniqueFileStream(remote));
        }

        [Register("storeUniqueFileStream", "(Ljava/lang/String;)Ljava/io/OutputStream;", "GetStoreUniqueFileStream_Ljava_lang_String_Handler")]
        public virtual unsafe Stream StoreUniqueFileStream(string remote)
        {
            // Only the argument reference is deleted in finally. The returned reference belongs to
            // the Stream wrapper.
            nint native_remote = JNIEnv.NewString(remote);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_remote);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("storeUniqueFileStream.(Ljava/lang/String;)Ljava/io/OutputStream;", this, __args);
                return OutputStreamInvoker.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_remote);
            }
        }

        static Delegate GetStructureMount_Ljava_lang_String_Handler()
        {
            if (cb_structureMount_Ljava_lang_String_ == null)
                cb_structureMount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_StructureMount_Ljava_lang_String_));
            return cb_structureMount_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed path string and passes the virtual method's bool back to Java.
        /// </summary>
        static bool n_StructureMount_Ljava_lang_String_(nint jnienv, nint native__this, nint native_pathname)
        {
            var __this = Java.Lang.Object.GetObject<FTPClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pathname = JNIEnv.GetString(native_pathname, JniHandleOwnership.DoNotTransfer);
            return __this.StructureMount(pathname);
        }

        [Register("structureMount", "(Ljava/lang/String;)Z", "GetStructureMount_Ljava_lang_String_Handler")]
        public virtual unsafe bool StructureMount(string pathname)
        {
            // The path becomes a local reference, which is freed in finally after the call.
            nint native_pathname = JNIEnv.NewString(pathname);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_pathname);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("structureMount.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pathname);
            }
        }

        /// <summary>
        /// Holds the member table for the Java FTPClient class. Every public method in this class
        /// resolves its Java method through it, using the name-and-signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/net/ftp/FTPClient", typeof(FTPClient));

        /// <summary>
        /// DoNotGenerateAcw marks this wrapper as having no Java-side class of its own. It only
        /// wraps Java objects that already implement HostnameResolver.
        /// </summary>
        [Register("org/apache/commons/net/ftp/FTPClient$HostnameResolver", DoNotGenerateAcw = true)]
        internal class IHostnameResolverInvoker : Java.Lang.Object, FTPClient.IHostnameResolver
        {
            /// <summary>
            /// A separate member table keyed to the HostnameResolver interface type. It provides
            /// the interface class handle that Validate checks against.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/net/ftp/FTPClient$HostnameResolver", typeof(IHostnameResolverInvoker));

            /// <summary>
            /// Returns the interface's class handle from the member table. Validate uses it for the
            /// IsInstanceOf check.
            /// </summary>
            static nint java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// A global reference to the runtime class of the wrapped object. The constructor
            /// creates it and Dispose deletes it, and between those two it serves as ThresholdClass
            /// and as the class Resolve looks its method up on.
            /// </summary>
            nint class_ref;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the existing managed peer for the handle, or a new wrapper if there is none.
            /// transfer says whether the caller's reference ownership passes along.
            /// </summary>
            public static FTPClient.IHostnameResolver GetObject(nint handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<FTPClient.IHostnameResolver>(handle, transfer);
            }

            /// <summary>
            /// Runs as the argument to the base constructor, so it runs before the wrapper takes
            /// the handle. An object that does not implement the interface throws
            /// InvalidCastException, and the message names the object's actual class.
            /// </summary>
            static nint Validate(nint handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'org.apache.commons.net.ftp.FTPClient.HostnameResolver'.");
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference only when it is non-zero, then sets it to zero. A
            /// second Dispose therefore skips the delete before chaining to the base class.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that is only valid in the current JNI
            /// frame. It is promoted to a global reference for the wrapper's lifetime, and the
            /// local one is then deleted.
            /// </summary>
            public IHostnameResolverInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                nint local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// A cache slot, local to this invoker, for the resolve callback delegate. It is filled
            /// the first time the handler getter below runs.
            /// </summary>
            static Delegate cb_resolve_Ljava_lang_String_;

            static Delegate GetResolve_Ljava_lang_String_Handler()
            {
                if (cb_resolve_Ljava_lang_String_ == null)
                    cb_resolve_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Resolve_Ljava_lang_String_));
                return cb_resolve_Ljava_lang_String_;
            }

            /// <summary>
            /// Used when Java calls resolve on an object whose implementation is managed. The
            /// managed result string is returned to Java as a new local reference.
            /// </summary>
            static nint n_Resolve_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0)
            {
                var __this = Java.Lang.Object.GetObject<FTPClient.IHostnameResolver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.Resolve(p0));
            }

            /// <summary>
            /// The method id is cached per instance and starts at zero. The first Resolve call
            /// looks it up against class_ref, and later calls reuse it.
            /// </summary>
            nint id_resolve_Ljava_lang_String_;

            public unsafe string Resolve(string p0)
            {
                // The id comes from the wrapped object's own runtime class, not from the
                // interface, because class_ref was taken from the instance.
                if (id_resolve_Ljava_lang_String_ == IntPtr.Zero)
                    id_resolve_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "resolve", "(Ljava/lang/String;)Ljava/lang/String;");
                nint native_p0 = JNIEnv.NewString(p0);
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // CallObjectMethod returns a local reference to the Java result string.
                // TransferLocalRef lets GetString take ownership of it while converting it to a
                // managed string.
                var __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_resolve_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                // The argument's local reference is deleted after the result has been converted.
                JNIEnv.DeleteLocalRef(native_p0);
                return __ret;
            }
        }

        [Register("org/apache/commons/net/ftp/FTPClient$NatServerResolverImpl", DoNotGenerateAcw = true)]
        public partial class NatServerResolverImpl : Java.Lang.Object, FTPClient.IHostnameResolver
        {
            /// <summary>
            /// The static delegate cache slot for the resolve callback of NatServerResolverImpl. It
            /// is separate from the invoker's slot of the same name, because each nested class has
            /// its own static fields.
            /// </summary>
            static Delegate cb_resolve_Ljava_lang_String_;
        }
    }
}

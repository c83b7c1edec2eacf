/*
 * Exposes part of a Java FTP client object to .NET by forwarding each managed method to the Java
 * method of the same name through JNI, and routes calls made on the Java side back into managed
 * overrides. Each forwarding method converts its arguments into JNI values, calls the Java method
 * by a "name.signature" id through the shared `_members` table, converts the result, and frees any
 * local references it created. Each static handler getter creates a delegate to its `n_` callback
 * on first use and caches it in a `cb_` field, so later lookups return the same delegate. The `n_`
 * callbacks find the managed peer, convert the JNI arguments and call the virtual managed method,
 * so a managed subclass override runs when Java invokes the method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Net.Ftp {
    /// <summary>
    /// <para>The original documentation for FTPClient can be found at https://commons.apache.org/proper/commons-net/javadocs/api-3.6/org/apache/commons/net/ftp/FTPClient.html</para>
    /// <para>[<b>Some elements may be imported and may have different namespaces.</b> Please see https://developer.xamarin.com/guides/android/advanced_topics/binding-a-java-library/how-to-bind-scope-of-types/ for more information regarding scope of namespaces.]</para>
    /// </summary>
    /// <java-name>org/apache/commons/net/ftp/FTPClient</java-name>
    public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='mlistFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("mlistFile", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetMlistFile_Ljava_lang_String_Handler")]
        public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile MlistFile (string pathname)
        {
            // Creates a JNI local reference to a Java string holding the text of pathname. It is a
            // native handle, not managed memory, so the finally block must delete it even when the
            // Java call throws.
            IntPtr native_pathname = JNIEnv.NewString (pathname);
            try {
                // The argument array lives on the stack and is released when the method returns.
                // Its length, here 1, must equal the parameter count in the JNI signature, because
                // the callee reads exactly that many slots.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pathname);
                // The id is the Java method name, a dot, then its exact JNI signature. The lookup
                // fails at run time if any character differs from the Java declaration, such as a
                // wrong return type after the closing parenthesis.
                const string __id = "mlistFile.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
                // The result is a raw object reference that this method now owns. It must be
                // wrapped or deleted, or the local reference stays allocated until the JNI frame
                // ends.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // With TransferLocalRef, the returned FTPFile wrapper takes over the local
                // reference, so this method must not delete `__rm` itself.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the call whether it returned or threw, so the string reference never
                // outlives this method. Java code that kept the string holds its own reference,
                // which this does not affect.
                JNIEnv.DeleteLocalRef (native_pathname);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Looked up by name through the third argument of the Register attribute on
        /// PrintWorkingDirectory. Renaming this method without updating that string breaks the
        /// binding for Java-side calls.
        /// </summary>
        static Delegate GetPrintWorkingDirectoryHandler ()
        {
            // Creates the delegate only on the first request and keeps it in a static field. The
            // field also holds the delegate reachable, so the garbage collector does not reclaim
            // it while native code may still call through it.
            if (cb_printWorkingDirectory == null)
                cb_printWorkingDirectory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PrintWorkingDirectory);
            // Every later call returns the same cached delegate.
            return cb_printWorkingDirectory;
        }

        /// <summary>
        /// Entry point that Java reaches through the delegate above. It receives the JNI
        /// environment and the handle of the Java object, not a managed reference.
        /// </summary>
        static IntPtr n_PrintWorkingDirectory (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the handle with the JNI caller, which owns it for the length of
            // the call. Deleting it here would invalidate the caller's reference.
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual managed method, so an override in a subclass is what runs. The
            // returned .NET string is copied into a new Java string, and that local reference
            // becomes the value returned to Java.
            return JNIEnv.NewString (__this.PrintWorkingDirectory ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='printWorkingDirectory' and count(parameter)=0]"
        [Register ("printWorkingDirectory", "()Ljava/lang/String;", "GetPrintWorkingDirectoryHandler")]
        public virtual unsafe string PrintWorkingDirectory ()
        {
            // The signature has empty parentheses, so the call below passes null instead of an
            // argument array.
            const string __id = "printWorkingDirectory.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Converts the returned Java string to a .NET string. TransferLocalRef makes the
            // conversion also release the local reference, so nothing is left to clean up.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same caching pattern, with a delegate type whose shape matches n_Reinitialize: two
        /// handles in and a bool out.
        /// </summary>
        static Delegate GetReinitializeHandler ()
        {
            if (cb_reinitialize == null)
                cb_reinitialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Reinitialize);
            return cb_reinitialize;
        }

        /// <summary>
        /// A Java boolean maps directly to a .NET bool, so the result needs no conversion step on
        /// the way back.
        /// </summary>
        static bool n_Reinitialize (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed virtual method, letting a subclass override replace the
            // Java behaviour for Java callers too.
            return __this.Reinitialize ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='reinitialize' and count(parameter)=0]"
        [Register ("reinitialize", "()Z", "GetReinitializeHandler")]
        public virtual unsafe bool Reinitialize ()
        {
            // "()Z" means no parameters and a boolean result, which selects the boolean invoke
            // call with no argument array.
            const string __id = "reinitialize.()Z";
            // A primitive result carries no reference, so unlike the string and object methods
            // there is no handle to free or transfer.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler for the one-argument variant. It is the name given in the Register attribute of
        /// RemoteAppend(string).
        /// </summary>
        static Delegate GetRemoteAppend_Ljava_lang_String_Handler ()
        {
            if (cb_remoteAppend_Ljava_lang_String_ == null)
                cb_remoteAppend_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoteAppend_Ljava_lang_String_);
            return cb_remoteAppend_Ljava_lang_String_;
        }

        /// <summary>
        /// The third parameter carries the Java string argument as a raw handle, matching the
        /// single parameter in "(Ljava/lang/String;)Z".
        /// </summary>
        static bool n_RemoteAppend_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the Java text into a .NET string without deleting
            // native_fileName, because Java, not this callback, owns the argument reference.
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            // The managed override receives a plain .NET string, and its bool result goes straight
            // back to Java.
            return __this.RemoteAppend (fileName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='remoteAppend' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("remoteAppend", "(Ljava/lang/String;)Z", "GetRemoteAppend_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoteAppend (string fileName)
        {
            // One local reference per string argument. The try begins only after it exists, so the
            // finally block always has a valid handle to delete.
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                // A single slot is enough because remoteAppend takes exactly one Java parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fileName);
                const string __id = "remoteAppend.(Ljava/lang/String;)Z";
                // Returns the Java boolean unchanged, and the finally block still runs before the
                // caller gets the value.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Frees the string reference created at the top of the method, keeping the
                // per-call local reference count back at its starting level.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Follows the same lazy creation and caching as the other handler getters, here for the
        /// remoteRetrieve callback.
        /// </summary>
        static Delegate GetRemoteRetrieve_Ljava_lang_String_Handler ()
        {
            if (cb_remoteRetrieve_Ljava_lang_String_ == null)
                cb_remoteRetrieve_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoteRetrieve_Ljava_lang_String_);
            return cb_remoteRetrieve_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for Java-side calls to remoteRetrieve, converting the file-name handle before
        /// invoking the managed method.
        /// </summary>
        static bool n_RemoteRetrieve_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the argument text only; the Java string handle remains owned by the caller.
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            return __this.RemoteRetrieve (fileName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='remoteRetrieve' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("remoteRetrieve", "(Ljava/lang/String;)Z", "GetRemoteRetrieve_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoteRetrieve (string fileName)
        {
            // Converts the managed file name into a Java string local reference that the finally
            // block releases.
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fileName);
                const string __id = "remoteRetrieve.(Ljava/lang/String;)Z";
                // Boolean result of the Java remoteRetrieve call, passed back unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Deletes the argument reference after the call, whatever its outcome.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for remoteStore, cached in its own static field separate from the other
        /// handlers.
        /// </summary>
        static Delegate GetRemoteStore_Ljava_lang_String_Handler ()
        {
            if (cb_remoteStore_Ljava_lang_String_ == null)
                cb_remoteStore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoteStore_Ljava_lang_String_);
            return cb_remoteStore_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the Java object handle and the file-name string handle, in the order given by
        /// the JNI signature.
        /// </summary>
        static bool n_RemoteStore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The converted name is an independent .NET string, so it stays valid after this
            // callback returns.
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            return __this.RemoteStore (fileName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='remoteStore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("remoteStore", "(Ljava/lang/String;)Z", "GetRemoteStore_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoteStore (string fileName)
        {
            // Java string copy of fileName that exists only for the duration of this call.
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fileName);
                const string __id = "remoteStore.(Ljava/lang/String;)Z";
                // Invokes the Java method by its name and signature id, returning its boolean
                // result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Releases the argument reference so repeated calls do not accumulate local
                // references.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the parameterless remoteStoreUnique overload. It has its own cache field and
        /// callback, separate from the string overload further down.
        /// </summary>
        static Delegate GetRemoteStoreUniqueHandler ()
        {
            if (cb_remoteStoreUnique == null)
                cb_remoteStoreUnique = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RemoteStoreUnique);
            return cb_remoteStoreUnique;
        }

        /// <summary>
        /// With no Java arguments, the callback only needs to resolve the managed peer before
        /// calling the method.
        /// </summary>
        static bool n_RemoteStoreUnique (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the parameterless managed overload, so Java callers reach an override of that
            // specific overload.
            return __this.RemoteStoreUnique ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='remoteStoreUnique' and count(parameter)=0]"
        [Register ("remoteStoreUnique", "()Z", "GetRemoteStoreUniqueHandler")]
        public virtual unsafe bool RemoteStoreUnique ()
        {
            // The "()Z" signature is what tells this overload apart from the string overload at
            // the JNI level; the shared name alone would not.
            const string __id = "remoteStoreUnique.()Z";
            // No argument array is needed for a call without parameters.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the string overload of remoteStoreUnique; its field and callback names
        /// include the parameter type to keep them apart from the parameterless ones.
        /// </summary>
        static Delegate GetRemoteStoreUnique_Ljava_lang_String_Handler ()
        {
            if (cb_remoteStoreUnique_Ljava_lang_String_ == null)
                cb_remoteStoreUnique_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoteStoreUnique_Ljava_lang_String_);
            return cb_remoteStoreUnique_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for the one-string overload, taking the extra argument handle.
        /// </summary>
        static bool n_RemoteStoreUnique_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java argument to text while leaving ownership of the handle with Java.
            string fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
            // Overload resolution on the managed side picks RemoteStoreUnique(string) because a
            // string is passed.
            return __this.RemoteStoreUnique (fileName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='remoteStoreUnique' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("remoteStoreUnique", "(Ljava/lang/String;)Z", "GetRemoteStoreUnique_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoteStoreUnique (string fileName)
        {
            // Local reference for the single string argument, deleted in finally.
            IntPtr native_fileName = JNIEnv.NewString (fileName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_fileName);
                // The id includes "(Ljava/lang/String;)" so the lookup binds to the one-argument
                // Java overload.
                const string __id = "remoteStoreUnique.(Ljava/lang/String;)Z";
                // Returns the Java boolean directly.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Releases the argument reference on every exit path.
                JNIEnv.DeleteLocalRef (native_fileName);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for removeDirectory, built once and reused on every lookup.
        /// </summary>
        static Delegate GetRemoveDirectory_Ljava_lang_String_Handler ()
        {
            if (cb_removeDirectory_Ljava_lang_String_ == null)
                cb_removeDirectory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveDirectory_Ljava_lang_String_);
            return cb_removeDirectory_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry point for removeDirectory, taking the path as a Java string handle.
        /// </summary>
        static bool n_RemoveDirectory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the path into a .NET string without taking ownership of native_pathname.
            string pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveDirectory (pathname);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='removeDirectory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("removeDirectory", "(Ljava/lang/String;)Z", "GetRemoveDirectory_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoveDirectory (string pathname)
        {
            // Wraps pathname as a Java string; the reference is released after the call.
            IntPtr native_pathname = JNIEnv.NewString (pathname);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pathname);
                const string __id = "removeDirectory.(Ljava/lang/String;)Z";
                // The call result is the boolean returned by the Java removeDirectory method.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Frees the path reference whether the Java call succeeded or threw.
                JNIEnv.DeleteLocalRef (native_pathname);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the two-string rename callback, which uses a delegate type matching two
        /// handle arguments plus a bool result.
        /// </summary>
        static Delegate GetRename_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_rename_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_rename_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Rename_Ljava_lang_String_Ljava_lang_String_);
            return cb_rename_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes both names as separate handles, from first then to, matching the order in
        /// the JNI signature.
        /// </summary>
        static bool n_Rename_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_from, IntPtr native_to)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each argument is converted separately, and neither handle is deleted because Java
            // owns both.
            string from = JNIEnv.GetString (native_from, JniHandleOwnership.DoNotTransfer);
            string to = JNIEnv.GetString (native_to, JniHandleOwnership.DoNotTransfer);
            // Argument order is kept: from stays first and to stays second when the managed method
            // is called.
            return __this.Rename (from, to);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='rename' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("rename", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRename_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool Rename (string from, string to)
        {
            // Both Java strings are created before the try, so the finally block can delete both
            // unconditionally.
            IntPtr native_from = JNIEnv.NewString (from);
            IntPtr native_to = JNIEnv.NewString (to);
            try {
                // Two slots, one per string parameter in the rename signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_from);
                // Slot order must follow the signature; swapping these two lines would rename in
                // the opposite direction.
                __args [1] = new JniArgumentValue (native_to);
                const string __id = "rename.(Ljava/lang/String;Ljava/lang/String;)Z";
                // Returns the boolean from the Java rename call.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Each created reference is deleted once; both lines run even if the call throws.
                JNIEnv.DeleteLocalRef (native_from);
                JNIEnv.DeleteLocalRef (native_to);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for restart, whose callback takes a Java long.
        /// </summary>
        static Delegate GetRestart_JHandler ()
        {
            if (cb_restart_J == null)
                cb_restart_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_Restart_J);
            return cb_restart_J;
        }

        /// <summary>
        /// A Java long arrives as a .NET long value, not a handle, so there is nothing to convert
        /// or own.
        /// </summary>
        static bool n_Restart_J (IntPtr jnienv, IntPtr native__this, long offset)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the protected virtual Restart, so a subclass override is what Java reaches.
            return __this.Restart (offset);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='restart' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("restart", "(J)Z", "GetRestart_JHandler")]
        protected virtual unsafe bool Restart (long offset)
        {
            // A primitive long needs no local reference, which is why this method has no
            // try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The long is copied by value into the argument slot.
            __args [0] = new JniArgumentValue (offset);
            const string __id = "restart.(J)Z";
            // The Java method's boolean result is returned as is.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the retrieveFile callback, which carries a string handle and an output stream
        /// handle.
        /// </summary>
        static Delegate GetRetrieveFile_Ljava_lang_String_Ljava_io_OutputStream_Handler ()
        {
            if (cb_retrieveFile_Ljava_lang_String_Ljava_io_OutputStream_ == null)
                cb_retrieveFile_Ljava_lang_String_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RetrieveFile_Ljava_lang_String_Ljava_io_OutputStream_);
            return cb_retrieveFile_Ljava_lang_String_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// native_local refers to a Java OutputStream object, not to a .NET stream.
        /// </summary>
        static bool n_RetrieveFile_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote, IntPtr native_local)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java OutputStream as a .NET Stream, so the managed override can write to
            // it like any other Stream. DoNotTransfer leaves the handle owned by the Java caller.
            global::System.IO.Stream local = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_local, JniHandleOwnership.DoNotTransfer);
            // Passes the wrapped stream and the remote path to the managed method, which returns
            // the success flag.
            return __this.RetrieveFile (remote, local);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='retrieveFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream']]"
        [Register ("retrieveFile", "(Ljava/lang/String;Ljava/io/OutputStream;)Z", "GetRetrieveFile_Ljava_lang_String_Ljava_io_OutputStream_Handler")]
        public virtual unsafe bool RetrieveFile (string remote, global::System.IO.Stream local)
        {
            // Java string for the remote path, released in finally.
            IntPtr native_remote = JNIEnv.NewString (remote);
            // Wraps the managed Stream as a Java OutputStream and returns a local reference to
            // that wrapper. Bytes the Java side writes to it end up in local.
            IntPtr native_local = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (local);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_remote);
                // Slot order follows the signature: the remote name first, then the output stream.
                __args [1] = new JniArgumentValue (native_local);
                const string __id = "retrieveFile.(Ljava/lang/String;Ljava/io/OutputStream;)Z";
                // Returns the Java method's boolean result once the call completes.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_remote);
                // Deletes the reference to the Java wrapper. The managed stream itself is not
                // closed here, so its owner stays responsible for disposing it.
                JNIEnv.DeleteLocalRef (native_local);
                // Keeps local reachable until the Java call and cleanup have finished, so the
                // garbage collector cannot collect the stream while the Java wrapper may still be
                // writing to it.
                GC.KeepAlive (local);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the callback that returns a stream to Java.
        /// </summary>
        static Delegate GetRetrieveFileStream_Ljava_lang_String_Handler ()
        {
            if (cb_retrieveFileStream_Ljava_lang_String_ == null)
                cb_retrieveFileStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveFileStream_Ljava_lang_String_);
            return cb_retrieveFileStream_Ljava_lang_String_;
        }

        /// <summary>
        /// The return type is a raw handle because the Java method returns an InputStream object.
        /// </summary>
        static IntPtr n_RetrieveFileStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer);
            // Converts the managed Stream returned by the override into a Java InputStream local
            // reference, which becomes the value handed back to Java.
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RetrieveFileStream (remote));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='retrieveFileStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("retrieveFileStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetRetrieveFileStream_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.IO.Stream RetrieveFileStream (string remote)
        {
            // Java string for the remote name, freed in finally.
            IntPtr native_remote = JNIEnv.NewString (remote);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_remote);
                const string __id = "retrieveFileStream.(Ljava/lang/String;)Ljava/io/InputStream;";
                // The returned object reference is an InputStream owned by this call until it is
                // wrapped.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the Java InputStream as a .NET Stream. TransferLocalRef hands the
                // reference to the wrapper, so disposing that Stream is the caller's job.
                return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument string is deleted here; the stream reference already belongs
                // to the returned wrapper.
                JNIEnv.DeleteLocalRef (native_remote);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the parameterless sendNoOp callback.
        /// </summary>
        static Delegate GetSendNoOpHandler ()
        {
            if (cb_sendNoOp == null)
                cb_sendNoOp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SendNoOp);
            return cb_sendNoOp;
        }

        /// <summary>
        /// Resolves the managed peer from the Java handle and forwards the call.
        /// </summary>
        static bool n_SendNoOp (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed virtual method's bool result returns to Java as a Java boolean.
            return __this.SendNoOp ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='sendNoOp' and count(parameter)=0]"
        [Register ("sendNoOp", "()Z", "GetSendNoOpHandler")]
        public virtual unsafe bool SendNoOp ()
        {
            // No arguments, so null is passed instead of an argument array.
            const string __id = "sendNoOp.()Z";
            // Returns the Java boolean result of the call.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the sendSiteCommand callback, with one string argument.
        /// </summary>
        static Delegate GetSendSiteCommand_Ljava_lang_String_Handler ()
        {
            if (cb_sendSiteCommand_Ljava_lang_String_ == null)
                cb_sendSiteCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendSiteCommand_Ljava_lang_String_);
            return cb_sendSiteCommand_Ljava_lang_String_;
        }

        /// <summary>
        /// native_arguments is one Java string, not an array; the whole argument text arrives as a
        /// single value.
        /// </summary>
        static bool n_SendSiteCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the argument text while Java keeps ownership of the handle.
            string arguments = JNIEnv.GetString (native_arguments, JniHandleOwnership.DoNotTransfer);
            return __this.SendSiteCommand (arguments);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='sendSiteCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("sendSiteCommand", "(Ljava/lang/String;)Z", "GetSendSiteCommand_Ljava_lang_String_Handler")]
        public virtual unsafe bool SendSiteCommand (string arguments)
        {
            // The single arguments string becomes one Java string local reference.
            IntPtr native_arguments = JNIEnv.NewString (arguments);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_arguments);
                const string __id = "sendSiteCommand.(Ljava/lang/String;)Z";
                // Returns the Java method's boolean result.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Frees the argument reference after the call.
                JNIEnv.DeleteLocalRef (native_arguments);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for a void callback. Its delegate type has no return value, unlike the boolean
        /// handlers around it.
        /// </summary>
        static Delegate GetSetActiveExternalIPAddress_Ljava_lang_String_Handler ()
        {
            if (cb_setActiveExternalIPAddress_Ljava_lang_String_ == null)
                cb_setActiveExternalIPAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActiveExternalIPAddress_Ljava_lang_String_);
            return cb_setActiveExternalIPAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns void, so nothing is converted back to Java after the managed method runs.
        /// </summary>
        static void n_SetActiveExternalIPAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ipAddress)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the address text from the Java string, leaving its handle with the caller.
            string ipAddress = JNIEnv.GetString (native_ipAddress, JniHandleOwnership.DoNotTransfer);
            __this.SetActiveExternalIPAddress (ipAddress);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setActiveExternalIPAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setActiveExternalIPAddress", "(Ljava/lang/String;)V", "GetSetActiveExternalIPAddress_Ljava_lang_String_Handler")]
        public virtual unsafe void SetActiveExternalIPAddress (string ipAddress)
        {
            // Java string for ipAddress, released in finally.
            IntPtr native_ipAddress = JNIEnv.NewString (ipAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_ipAddress);
                const string __id = "setActiveExternalIPAddress.(Ljava/lang/String;)V";
                // The void invoke variant is chosen because the signature ends in "V".
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the address reference on every exit path.
                JNIEnv.DeleteLocalRef (native_ipAddress);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for a callback that takes two ints and returns nothing.
        /// </summary>
        static Delegate GetSetActivePortRange_IIHandler ()
        {
            if (cb_setActivePortRange_II == null)
                cb_setActivePortRange_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetActivePortRange_II);
            return cb_setActivePortRange_II;
        }

        /// <summary>
        /// Both ports arrive as plain ints in signature order, minPort first.
        /// </summary>
        static void n_SetActivePortRange_II (IntPtr jnienv, IntPtr native__this, int minPort, int maxPort)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards both values unchanged to the managed method.
            __this.SetActivePortRange (minPort, maxPort);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setActivePortRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setActivePortRange", "(II)V", "GetSetActivePortRange_IIHandler")]
        public virtual unsafe void SetActivePortRange (int minPort, int maxPort)
        {
            // Two slots for the two int parameters in "(II)V"; ints need no references, so there
            // is no cleanup block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (minPort);
            // maxPort goes in the second slot; swapping the slots would swap the bounds seen by
            // Java.
            __args [1] = new JniArgumentValue (maxPort);
            const string __id = "setActivePortRange.(II)V";
            // A void call, so nothing is returned.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the setDataTimeout callback, cached on first use.
        /// </summary>
        static Delegate GetSetDataTimeout_IHandler ()
        {
            if (cb_setDataTimeout_I == null)
                cb_setDataTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDataTimeout_I);
            return cb_setDataTimeout_I;
        }

        /// <summary>
        /// timeoutMillis arrives as a plain int value.
        /// </summary>
        static void n_SetDataTimeout_I (IntPtr jnienv, IntPtr native__this, int timeoutMillis)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the timeout value unchanged to the managed setter.
            __this.SetDataTimeout (timeoutMillis);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setDataTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setDataTimeout", "(I)V", "GetSetDataTimeout_IHandler")]
        public virtual unsafe void SetDataTimeout (int timeoutMillis)
        {
            // One int slot; the value is copied into the slot with no native reference to free.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (timeoutMillis);
            const string __id = "setDataTimeout.(I)V";
            // Void invoke matching the trailing "V" in the signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for setFileStructure, whose callback takes an int and returns a boolean.
        /// </summary>
        static Delegate GetSetFileStructure_IHandler ()
        {
            if (cb_setFileStructure_I == null)
                cb_setFileStructure_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetFileStructure_I);
            return cb_setFileStructure_I;
        }

        /// <summary>
        /// structure is passed by value, so this callback does no conversion beyond resolving the
        /// peer.
        /// </summary>
        static bool n_SetFileStructure_I (IntPtr jnienv, IntPtr native__this, int structure)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed method's bool straight to Java.
            return __this.SetFileStructure (structure);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setFileStructure' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setFileStructure", "(I)Z", "GetSetFileStructure_IHandler")]
        public virtual unsafe bool SetFileStructure (int structure)
        {
            // A single int argument, copied into the stack slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (structure);
            const string __id = "setFileStructure.(I)Z";
            // Returns the boolean from the Java setFileStructure call.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the setFileTransferMode callback, cached in its own field.
        /// </summary>
        static Delegate GetSetFileTransferMode_IHandler ()
        {
            if (cb_setFileTransferMode_I == null)
                cb_setFileTransferMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetFileTransferMode_I);
            return cb_setFileTransferMode_I;
        }

        /// <summary>
        /// mode arrives as an int value from Java.
        /// </summary>
        static bool n_SetFileTransferMode_I (IntPtr jnienv, IntPtr native__this, int mode)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards mode unchanged and returns the managed method's result.
            return __this.SetFileTransferMode (mode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setFileTransferMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setFileTransferMode", "(I)Z", "GetSetFileTransferMode_IHandler")]
        public virtual unsafe bool SetFileTransferMode (int mode)
        {
            // One int slot; there is no reference, so no finally block is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (mode);
            const string __id = "setFileTransferMode.(I)Z";
            // Returns the Java method's boolean result.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the one-int overload of setFileType. It has its own cache field, separate
        /// from the two-int overload below.
        /// </summary>
        static Delegate GetSetFileType_IHandler ()
        {
            if (cb_setFileType_I == null)
                cb_setFileType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetFileType_I);
            return cb_setFileType_I;
        }

        /// <summary>
        /// Callback for the one-argument overload only; Java calls to the two-int overload reach
        /// n_SetFileType_II instead.
        /// </summary>
        static bool n_SetFileType_I (IntPtr jnienv, IntPtr native__this, int fileType)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Managed overload resolution selects SetFileType(int) because exactly one int is
            // passed.
            return __this.SetFileType (fileType);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setFileType' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setFileType", "(I)Z", "GetSetFileType_IHandler")]
        public virtual unsafe bool SetFileType (int fileType)
        {
            // One slot, matching "(I)Z"; the two-int overload below allocates two.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (fileType);
            const string __id = "setFileType.(I)Z";
            // The "(I)Z" id binds this call to the one-int Java overload.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter for the two-int overload of setFileType, named in that overload's Register
        /// attribute.
        /// </summary>
        static Delegate GetSetFileType_IIHandler ()
        {
            if (cb_setFileType_II == null)
                cb_setFileType_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_SetFileType_II);
            return cb_setFileType_II;
        }

        /// <summary>
        /// Receives both ints in signature order: fileType first, formatOrByteSize second.
        /// </summary>
        static bool n_SetFileType_II (IntPtr jnienv, IntPtr native__this, int fileType, int formatOrByteSize)
        {
            global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passing two ints selects the two-parameter managed overload, so an override of that
            // overload is what runs.
            return __this.SetFileType (fileType, formatOrByteSize);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FTPClient']/method[@name='setFileType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setFileType", "(II)Z", "GetSetFileType_IIHandler")]
        public virtual unsafe bool SetFileType (int fileType, int formatOrByteSize)
        {
            // Two slots because "(II)Z" declares two int parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (fileType);
            // The second slot must hold formatOrByteSize, following the parameter order in the
            // signature.
            __args [1] = new JniArgumentValue (formatOrByteSize);
            const string __id = "setFileType.(II)Z";
            // The "(II)Z" id distinguishes this from the one-int overload, which has the same name
            // but a different signature.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler getter for the two-string setModificationTime callback, following the same lazy
        /// creation and caching as the getters above.
        /// </summary>
        static Delegate GetSetModificationTime_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // The delegate is built on the first request only; later lookups reuse the cached
            // field.
            if (cb_setModificationTime_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setModificationTime_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetModificationTime_Ljava_lang_String_Ljava_lang_String_);
            // Returns the cached delegate so every registration lookup sees the same instance.
            return cb_setModificationTime_Ljava_lang_String_Ljava_lang_String_;
        }
#pragma warning restore 0169
    }
}

/*
 * Binds a set of Java FTP client methods (directory and file listings, help text, login and
 * logout, directory creation, modification times) so managed code can call them and managed
 * subclasses can override them. Each public virtual method turns its managed arguments into JNI
 * handles, calls the Java method by name and signature through _members, converts the returned
 * handle into a managed value, and releases the handles it created. Each static Get…Handler builds
 * and caches a delegate for its matching n_… callback, and the Register attribute ties that
 * handler to the Java method. The callback runs when Java calls the method: it finds the managed
 * object, converts the JNI arguments, calls the virtual managed method so that any override runs,
 * and returns the result as a new JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
	public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listDirectories' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listDirectories", "(Ljava/lang/String;)[Lorg/apache/commons/net/ftp/FTPFile;", "GetListDirectories_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[]? ListDirectories (string? parent)
		{
			// The id is the Java method name, a dot, then its JNI signature: here one
			// java.lang.String parameter and an FTPFile array result. InvokeVirtualObjectMethod
			// resolves the method by this text, so it must match the Register attribute exactly.
			const string __id = "listDirectories.(Ljava/lang/String;)[Lorg/apache/commons/net/ftp/FTPFile;";
			// The Java string is a JNI local reference made here, before the try, so the finally
			// block below always has a handle to release.
			IntPtr native_parent = JNIEnv.NewString (parent);
			try {
				// The argument buffer lives on the stack for this call only; its single slot
				// carries the Java string handle in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parent);
				// The call is virtual on the Java side, so a Java subclass's override of
				// listDirectories runs if this object's Java type has one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned array reference to GetArray, which builds
				// the managed FTPFile array from it and takes over releasing it, so that handle is
				// not deleted here.
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
				// This runs on success and when the Java call throws, so each call releases its
				// argument reference and no local references pile up on the thread.
				JNIEnv.DeleteLocalRef (native_parent);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first use and keeps it in cb_listFiles, so later calls
		/// reuse the same delegate and it stays reachable while Java can still call it.
		/// </summary>
		static Delegate GetListFilesHandler ()
		{
			if (cb_listFiles == null)
				cb_listFiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListFiles);
			return cb_listFiles;
		}

		/// <summary>
		/// Entry point for Java calls to listFiles() on an object backed by a managed type; jnienv
		/// and native__this arrive from the Java side.
		/// </summary>
		static IntPtr n_ListFiles (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; the lookup
			// only finds or creates the managed peer and must not release the handle.
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual ListFiles lets a managed override supply the result; NewArray
			// then makes a new Java array reference that is returned to the Java caller.
			return JNIEnv.NewArray (__this.ListFiles ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listFiles' and count(parameter)=0]"
		[Register ("listFiles", "()[Lorg/apache/commons/net/ftp/FTPFile;", "GetListFilesHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[] ListFiles ()
		{
			const string __id = "listFiles.()[Lorg/apache/commons/net/ftp/FTPFile;";
			// The method takes no parameters, so null is passed in place of an argument buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// As in the overloads with arguments, TransferLocalRef hands the returned reference to
			// GetArray, so this method has nothing to release.
			return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, but for the listFiles overload that takes one
		/// string.
		/// </summary>
		static Delegate GetListFiles_Ljava_lang_String_Handler ()
		{
			if (cb_listFiles_Ljava_lang_String_ == null)
				cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListFiles_Ljava_lang_String_);
			return cb_listFiles_Ljava_lang_String_;
		}

		/// <summary>
		/// The extra pointer is the Java pathname argument, passed by the Java caller along with
		/// the environment and object handles.
		/// </summary>
		static IntPtr n_ListFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string reference belongs to the Java caller, so GetString only reads it
			// (DoNotTransfer) and leaves its release to Java.
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ListFiles (pathname));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listFiles' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listFiles", "(Ljava/lang/String;)[Lorg/apache/commons/net/ftp/FTPFile;", "GetListFiles_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[] ListFiles (string? pathname)
		{
			// The JNI signature here differs from the parameterless overload only in the String
			// parameter; that difference is what selects this overload on the Java side.
			const string __id = "listFiles.(Ljava/lang/String;)[Lorg/apache/commons/net/ftp/FTPFile;";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				// Calls the Java listFiles(String) with the single handle built above; a Java
				// exception from this call still reaches the finally block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument listFiles; the cached delegate wraps the callback that
		/// takes a path and a filter.
		/// </summary>
		static Delegate GetListFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_Handler ()
		{
			if (cb_listFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_ == null)
				cb_listFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ListFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_);
			return cb_listFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_;
		}

		/// <summary>
		/// Java passes two argument handles here, pathname then filter, in the order of the Java
		/// signature.
		/// </summary>
		static IntPtr n_ListFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname, IntPtr native_filter)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			// The filter handle is wrapped as an IFTPFileFilter peer without taking ownership, so
			// a filter written in Java or in managed code reaches the managed ListFiles.
			global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter? filter = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ListFiles (pathname, filter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listFiles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.ftp.FTPFileFilter']]"
		[Register ("listFiles", "(Ljava/lang/String;Lorg/apache/commons/net/ftp/FTPFileFilter;)[Lorg/apache/commons/net/ftp/FTPFile;", "GetListFiles_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[] ListFiles (string? pathname, global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter? filter)
		{
			// This id adds the FTPFileFilter parameter, so it resolves to the filtering overload
			// and not to listFiles(String).
			const string __id = "listFiles.(Ljava/lang/String;Lorg/apache/commons/net/ftp/FTPFileFilter;)[Lorg/apache/commons/net/ftp/FTPFile;";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				// Two slots, filled in Java parameter order: pathname first, filter second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pathname);
				// A null filter goes over as IntPtr.Zero, which Java receives as null; otherwise
				// the cast to Java.Lang.Object exposes the filter's existing Java handle, and that
				// cast throws InvalidCastException if the filter is not a Java.Lang.Object.
				__args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
				// Only the pathname reference was created by this method, so it is the only one
				// deleted; the filter handle belongs to the filter object.
				JNIEnv.DeleteLocalRef (native_pathname);
				// Keeps the managed filter reachable until the Java call has returned, so it
				// cannot be collected while Java is still using its handle.
				GC.KeepAlive (filter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless listHelp callback in the same way as the other
		/// handlers.
		/// </summary>
		static Delegate GetListHelpHandler ()
		{
			if (cb_listHelp == null)
				cb_listHelp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListHelp);
			return cb_listHelp;
		}

		/// <summary>
		/// Called from Java; returns a Java string handle, not a managed string.
		/// </summary>
		static IntPtr n_ListHelp (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed result into a new Java string reference that the Java
			// caller receives.
			return JNIEnv.NewString (__this.ListHelp ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listHelp' and count(parameter)=0]"
		[Register ("listHelp", "()Ljava/lang/String;", "GetListHelpHandler")]
		public virtual unsafe string? ListHelp ()
		{
			const string __id = "listHelp.()Ljava/lang/String;";
			// No arguments, so no handle is created and there is no try/finally.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString takes over the returned string reference (TransferLocalRef) and yields the
			// managed string, which is declared nullable.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetListHelp_Ljava_lang_String_Handler ()
		{
			if (cb_listHelp_Ljava_lang_String_ == null)
				cb_listHelp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListHelp_Ljava_lang_String_);
			return cb_listHelp_Ljava_lang_String_;
		}

		/// <summary>
		/// The command argument is a Java string handle that is only read, never released, in this
		/// callback.
		/// </summary>
		static IntPtr n_ListHelp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The command is read as a managed string so that the managed ListHelp overload, or an
			// override of it, receives it.
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ListHelp (command));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listHelp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listHelp", "(Ljava/lang/String;)Ljava/lang/String;", "GetListHelp_Ljava_lang_String_Handler")]
		public virtual unsafe string? ListHelp (string? command)
		{
			// Same id pattern as the parameterless form, with one String parameter added ahead of
			// the String result.
			const string __id = "listHelp.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Both the argument and the result are strings: the argument handle is freed in
				// finally, and the result handle is taken over by GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless listNames callback.
		/// </summary>
		static Delegate GetListNamesHandler ()
		{
			if (cb_listNames == null)
				cb_listNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListNames);
			return cb_listNames;
		}

		static IntPtr n_ListNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray turns the managed string array from ListNames into a Java String array
			// reference for the caller.
			return JNIEnv.NewArray (__this.ListNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listNames' and count(parameter)=0]"
		[Register ("listNames", "()[Ljava/lang/String;", "GetListNamesHandler")]
		public virtual unsafe string?[]? ListNames ()
		{
			// The result type in the signature is a String array, so GetArray below is asked for
			// elements of type string.
			const string __id = "listNames.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// typeof(string) makes GetArray turn each Java String element into a managed string;
			// both the array and its elements are declared nullable.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

#pragma warning disable 0169
		static Delegate GetListNames_Ljava_lang_String_Handler ()
		{
			if (cb_listNames_Ljava_lang_String_ == null)
				cb_listNames_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListNames_Ljava_lang_String_);
			return cb_listNames_Ljava_lang_String_;
		}

		static IntPtr n_ListNames_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The path handle is borrowed from the Java caller, hence DoNotTransfer.
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ListNames (pathname));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='listNames' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listNames", "(Ljava/lang/String;)[Ljava/lang/String;", "GetListNames_Ljava_lang_String_Handler")]
		public virtual unsafe string?[]? ListNames (string? pathname)
		{
			const string __id = "listNames.(Ljava/lang/String;)[Ljava/lang/String;";
			// Created before the try so that the finally block can always delete it.
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted as in the parameterless overload; the argument handle is
				// released in the finally block.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-string login callback; its delegate type returns bool
		/// rather than a handle.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Login_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The callback returns a plain bool, so no result handle is created for Java.
		/// </summary>
		static bool n_Login_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both credential handles are borrowed from Java and read as managed strings; neither
			// is released here.
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			return __this.Login (username, password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetLogin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Login (string? username, string? password)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each string argument gets its own local reference, made before the try so that both
			// can be deleted afterward.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				// InvokeVirtualBooleanMethod returns the Java boolean directly, so there is no
				// result reference to take over or free.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Both argument references are deleted whether the login call returns or throws.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument login overload (username, password, account), cached in
		/// its own field.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three string handles arrive in signature order and are each read without taking
		/// ownership.
		/// </summary>
		static bool n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password, IntPtr native_account)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			string? account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			return __this.Login (username, password, account);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Login (string? username, string? password, string? account)
		{
			// The id differs from the two-argument login only in the third String parameter.
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			// Three local references now exist, and each has a matching DeleteLocalRef in the
			// finally block.
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (native_account);
				// The three slots follow the order of the Java parameters; swapping them would
				// send the wrong values to the server call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// One delete per created handle; every handle made above must be released here.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the logout callback, which takes no arguments and returns bool.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Only the environment and object handles arrive; the bool from the managed Logout goes
		/// back unchanged.
		/// </summary>
		static bool n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Logout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()Z", "GetLogoutHandler")]
		public virtual unsafe bool Logout ()
		{
			const string __id = "logout.()Z";
			// No arguments and a boolean result, so nothing is allocated or released around the
			// call.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetMakeDirectory_Ljava_lang_String_Handler ()
		{
			if (cb_makeDirectory_Ljava_lang_String_ == null)
				cb_makeDirectory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_MakeDirectory_Ljava_lang_String_);
			return cb_makeDirectory_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for makeDirectory; the pathname handle is read, and the bool result is returned
		/// to Java as is.
		/// </summary>
		static bool n_MakeDirectory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			return __this.MakeDirectory (pathname);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='makeDirectory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("makeDirectory", "(Ljava/lang/String;)Z", "GetMakeDirectory_Ljava_lang_String_Handler")]
		public virtual unsafe bool MakeDirectory (string? pathname)
		{
			// One String argument and a boolean result, as the Z at the end of the signature
			// shows.
			const string __id = "makeDirectory.(Ljava/lang/String;)Z";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				// The Java boolean result goes straight back to the caller; the pathname reference
				// is freed in finally.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the mdtmCalendar callback, whose result is a single object
		/// handle rather than an array.
		/// </summary>
		static Delegate GetMdtmCalendar_Ljava_lang_String_Handler ()
		{
			if (cb_mdtmCalendar_Ljava_lang_String_ == null)
				cb_mdtmCalendar_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MdtmCalendar_Ljava_lang_String_);
			return cb_mdtmCalendar_Ljava_lang_String_;
		}

		static IntPtr n_MdtmCalendar_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// Calendar, which Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.MdtmCalendar (pathname));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='mdtmCalendar' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mdtmCalendar", "(Ljava/lang/String;)Ljava/util/Calendar;", "GetMdtmCalendar_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Calendar? MdtmCalendar (string? pathname)
		{
			// The result type in the signature is java.util.Calendar, so the result is wrapped as
			// a single peer, not converted as an array.
			const string __id = "mdtmCalendar.(Ljava/lang/String;)Ljava/util/Calendar;";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned reference (TransferLocalRef) and gives back a
				// managed Calendar peer for it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the mdtmFile callback.
		/// </summary>
		static Delegate GetMdtmFile_Ljava_lang_String_Handler ()
		{
			if (cb_mdtmFile_Ljava_lang_String_ == null)
				cb_mdtmFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MdtmFile_Ljava_lang_String_);
			return cb_mdtmFile_Ljava_lang_String_;
		}

		static IntPtr n_MdtmFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			// The managed FTPFile result is handed back to Java as a new local reference to its
			// Java object.
			return JNIEnv.ToLocalJniHandle (__this.MdtmFile (pathname));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='mdtmFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mdtmFile", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetMdtmFile_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? MdtmFile (string? pathname)
		{
			const string __id = "mdtmFile.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as one managed FTPFile, taking over its release as
				// in MdtmCalendar.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless mlistDir callback.
		/// </summary>
		static Delegate GetMlistDirHandler ()
		{
			if (cb_mlistDir == null)
				cb_mlistDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MlistDir);
			return cb_mlistDir;
		}

		static IntPtr n_MlistDir (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed array from MlistDir, or from an override of it, is turned into a new
			// Java FTPFile array reference.
			return JNIEnv.NewArray (__this.MlistDir ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='mlistDir' and count(parameter)=0]"
		[Register ("mlistDir", "()[Lorg/apache/commons/net/ftp/FTPFile;", "GetMlistDirHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[]? MlistDir ()
		{
			const string __id = "mlistDir.()[Lorg/apache/commons/net/ftp/FTPFile;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The array reference returned by Java is taken over by GetArray; the cast keeps the
			// nullable array type declared by this method.
			return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
		}

#pragma warning disable 0169
		static Delegate GetMlistDir_Ljava_lang_String_Handler ()
		{
			if (cb_mlistDir_Ljava_lang_String_ == null)
				cb_mlistDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MlistDir_Ljava_lang_String_);
			return cb_mlistDir_Ljava_lang_String_;
		}

		static IntPtr n_MlistDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The path handle stays owned by the Java caller; only its text is read.
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.MlistDir (pathname));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='mlistDir' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mlistDir", "(Ljava/lang/String;)[Lorg/apache/commons/net/ftp/FTPFile;", "GetMlistDir_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[]? MlistDir (string? pathname)
		{
			const string __id = "mlistDir.(Ljava/lang/String;)[Lorg/apache/commons/net/ftp/FTPFile;";
			// As in ListFiles(string), the reference is created before the try so that the finally
			// block always frees it.
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetMlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_Handler ()
		{
			if (cb_mlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_ == null)
				cb_mlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_MlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_);
			return cb_mlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_;
		}

		/// <summary>
		/// Two borrowed handles, path and filter, are wrapped as managed values before the virtual
		/// MlistDir is called.
		/// </summary>
		static IntPtr n_MlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname, IntPtr native_filter)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			// The filter becomes an IFTPFileFilter peer so that the managed filter overload
			// receives a usable object, whether the filter was written in Java or in managed code.
			global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter? filter = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.MlistDir (pathname, filter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/method[@name='mlistDir' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.ftp.FTPFileFilter']]"
		[Register ("mlistDir", "(Ljava/lang/String;Lorg/apache/commons/net/ftp/FTPFileFilter;)[Lorg/apache/commons/net/ftp/FTPFile;", "GetMlistDir_Ljava_lang_String_Lorg_apache_commons_net_ftp_FTPFileFilter_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[]? MlistDir (string? pathname, global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter? filter)
		{
			const string __id = "mlistDir.(Ljava/lang/String;Lorg/apache/commons/net/ftp/FTPFileFilter;)[Lorg/apache/commons/net/ftp/FTPFile;";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pathname);
				// A null filter becomes IntPtr.Zero, that is, Java null; a non-null filter must be
				// a Java.Lang.Object, or the cast throws before the call is made.
				__args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
				// The filter stays reachable until after the Java call, so its Java handle stays
				// valid for the whole of mlistDir.
				GC.KeepAlive (filter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the mlistFile callback, which takes a path and returns one
		/// object handle.
		/// </summary>
		static Delegate GetMlistFile_Ljava_lang_String_Handler ()
		{
			if (cb_mlistFile_Ljava_lang_String_ == null)
				cb_mlistFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MlistFile_Ljava_lang_String_);
			return cb_mlistFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the path handle, which this callback reads but does not release.
		/// </summary>
		static IntPtr n_MlistFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			// The single FTPFile from the managed MlistFile is returned to Java as a new local
			// reference, in the same way as in the MdtmFile callback.
			return JNIEnv.ToLocalJniHandle (__this.MlistFile (pathname));
		}
#pragma warning restore 0169
	}
}

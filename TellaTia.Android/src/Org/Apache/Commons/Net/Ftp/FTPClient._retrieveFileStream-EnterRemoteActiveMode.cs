using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
    public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {

		/// <summary>
		/// <para>Returns an InputStream from which the named remote file can be read, using the given command.</para>
		/// </summary>
		/// <param name="command">a <c>java.lang.String</c> specifying the command to use.</param>
		/// <param name="remote">a <c>java.lang.String</c> specifying the FTP server remote name of file to retrieve.</param>
		/// <java-name>_retrieveFileStream</java-name>
		[Register ("_retrieveFileStream", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;", "Get_retrieveFileStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::System.IO.Stream? _retrieveFileStream (string? command, string? remote)
		{
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_remote = JNIEnv.NewString (remote);
			// The id joins the Java method name with its JNI signature. Both must match the Java
			// class and the Register attribute exactly, or the method lookup fails at call time.
			const string __id = "_retrieveFileStream.(Ljava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;";
			try {
				// The argument block lives on the stack. Its length and the order of its entries
				// must follow the parameter list in the signature: command first, then remote.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_remote);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the stream wrapper, which
				// then owns and releases it. That is why the finally block deletes only the
				// argument strings and never this result.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references made by NewString are freed in finally, so they are released
				// even when the Java call throws. Otherwise they would stay in the thread's
				// limited local reference table until control returns to Java.
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_remote);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute of _storeFile, used when Java's
		/// method is bound to C#. The delegate is created on first use and cached in a static
		/// field, which also keeps it reachable while native code holds a pointer to it.
		/// </summary>
		static Delegate Get_storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb__storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb__storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n__storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb__storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java calls this when _storeFile runs on an instance whose C# type overrides it.
		/// Arguments arrive as JNI references owned by the Java caller, hence DoNotTransfer
		/// throughout: nothing here deletes them.
		/// </summary>
		static bool n__storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_remote, IntPtr native_local)
		{
			// The null-forgiving operator assumes a managed peer exists for the Java instance. If
			// none is found, the call below throws a NullReferenceException.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			var remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java InputStream as a .NET Stream without taking over its
			// reference.
			System.IO.Stream? local = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_local, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this._storeFile (command, remote, local);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Stores a file on the server using the given name and taking input from the given InputStream.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <param name="command">a <c>java.lang.String</c> specifying the command to use.</param>
		/// <param name="remote">a <c>java.lang.String</c> specifying the FTP server remote name of file to store.</param>
		/// <param name="local">a <c>java.io.InputStream</c> containing the data to be stored.</param>
		/// <java-name>_storeFile</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#_storeFile(java.lang.String, java.lang.String, java.io.InputStream)" />
		[Register ("_storeFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Z", "Get_storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		protected virtual unsafe bool _storeFile (string? command, string? remote, global::System.IO.Stream? local)
		{
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_remote = JNIEnv.NewString (remote);
			// Wraps the .NET stream as a Java InputStream so that storeFile can read it. The local
			// reference it yields belongs to this method and is deleted in finally.
			IntPtr native_local = InputStreamAdapter.ToLocalJniHandle (local);
			const string __id = "_storeFile.(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)Z";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_remote);
				__args [2] = new JniArgumentValue (native_local);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_remote);
				// Releases only this method's local handle to the adapter. The managed stream
				// itself stays owned by the caller and is not closed here.
				JNIEnv.DeleteLocalRef (native_local);
                // KeepAlive holds the source stream reachable until the Java call has returned, so
                // the collector cannot reclaim it, or the Java adapter built on it, while
                // storeFile is still reading from it.
                GC.KeepAlive (local);
			}
		}

#pragma warning disable 0169
		static Delegate Get_storeFileStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb__storeFileStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb__storeFileStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__storeFileStream_Ljava_lang_String_Ljava_lang_String_);
			return cb__storeFileStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the reverse path for _storeFileStream: it forwards to the C# override and
		/// converts the Stream it returns back into a Java OutputStream.
		/// </summary>
		static IntPtr n__storeFileStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_remote)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			var remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? __ret = __this._storeFileStream (command, remote);
			// The new local reference becomes the native method's return value, and the JVM takes
			// charge of it from there.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns an OutputStream through which data can be written. Must be called before the file can be transferred. The actual transfer is not complete until <c> completePendingCommand()</c>  is called. This method does not check the return code of the FTP server. Thus it should only be used when it is known that the server will return either a positive preliminary or completion reply. For example, if the server's reply to a data command is known, this method may be used instead of a storeFileStream(java.lang.String,java.lang.String) call.</para>
		/// </summary>
		/// <returns>
		/// <para>An OutputStream through which the remote file can be written. If the data connection cannot be opened (e.g., the file doesn't exist), null is returned (in which case you may check the reply code to determine the exact reason). </para>
		/// </returns>
		/// <param name="command">a <c>java.lang.String</c> specifying the command to use.</param>
		/// <param name="remote">a <c>java.lang.String</c> specifying the FTP server remote name of file to store.</param>
		/// <java-name>_storeFileStream</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#_storeFileStream(java.lang.String, java.lang.String)" />
		[Register ("_storeFileStream", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/OutputStream;", "Get_storeFileStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::System.IO.Stream? _storeFileStream (string? command, string? remote)
		{
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_remote = JNIEnv.NewString (remote);
			const string __id = "_storeFileStream.(Ljava/lang/String;Ljava/lang/String;)Ljava/io/OutputStream;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_remote);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the result reference passes to the OutputStreamInvoker, so it must
				// not be deleted here as well.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_remote);
			}
		}

#pragma warning disable 0169
		static Delegate GetAbortHandler ()
		{
			if (cb_abort == null)
				cb_abort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Abort);
			return cb_abort;
		}

		/// <summary>
		/// Forwards Java's abort call to the C# override. The bool result needs no conversion.
		/// </summary>
		static bool n_Abort (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Abort ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>abort a transfer in progress.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not.</para>
		/// </returns>
		/// <java-name>abort</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#abort()" />
		[Register ("abort", "()Z", "GetAbortHandler")]
		public virtual unsafe bool Abort ()
		{
			const string __id = "abort.()Z";
			try {
				// Passing null supplies no argument block, which matches the empty parameter list
				// in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetAllocate_IHandler ()
		{
			if (cb_allocate_I == null)
				cb_allocate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Allocate_I);
			return cb_allocate_I;
		}

		/// <summary>
		/// bytes arrives as a plain JNI int, so there is no reference to convert or release.
		/// </summary>
		static bool n_Allocate_I (IntPtr jnienv, IntPtr native__this, int bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Allocate (bytes);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Reserve a number of bytes on the server for the next file transfer.</para>
		/// </summary>
		/// <returns>
		/// <para>true if successfully completed, false if not</para>
		/// </returns>
		/// <java-name>allocate</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#allocate(int)" />
		[Register ("allocate", "(I)Z", "GetAllocate_IHandler")]
		public virtual unsafe bool Allocate (int bytes)
		{
			const string __id = "allocate.(I)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Allocate has int and long overloads, bound to allocate(I) and allocate(J). C#
				// overload resolution therefore picks the Java method. For example, 5,000,000,000
				// bytes exceeds int's maximum of 2,147,483,647, so it can only go through the long
				// overload.
				__args [0] = new JniArgumentValue (bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetAllocate_IIHandler ()
		{
			if (cb_allocate_II == null)
				cb_allocate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_Allocate_II);
			return cb_allocate_II;
		}

		static bool n_Allocate_II (IntPtr jnienv, IntPtr native__this, int bytes, int recordSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Allocate (bytes, recordSize);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Issue the FTP ALLO command to the server for a STREAM_MODE, FILE_STRUCTURE transfer.</para>
		/// </summary>
		/// <returns>
		/// <para>true if successfully completed, false if not</para>
		/// </returns>
		/// <java-name>allocate</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#allocate(int, int)" />
		[Register ("allocate", "(II)Z", "GetAllocate_IIHandler")]
		public virtual unsafe bool Allocate (int bytes, int recordSize)
		{
			const string __id = "allocate.(II)Z";
			try {
				// The order follows the (II) signature: bytes, then recordSize. Swapping the two
				// would still compile, since both are int.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bytes);
				__args [1] = new JniArgumentValue (recordSize);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetAllocate_JHandler ()
		{
			if (cb_allocate_J == null)
				cb_allocate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_Allocate_J);
			return cb_allocate_J;
		}

		/// <summary>
		/// The long parameter keeps the call on Allocate(long), not Allocate(int).
		/// </summary>
		static bool n_Allocate_J (IntPtr jnienv, IntPtr native__this, long bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Allocate (bytes);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Reserve a number of bytes on the server for the next file transfer.</para>
		/// </summary>
		/// <returns>
		/// <para>true if successfully completed, false if not</para>
		/// </returns>
		/// <java-name>allocate</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#allocate(long)" />
		[Register ("allocate", "(J)Z", "GetAllocate_JHandler")]
		public virtual unsafe bool Allocate (long bytes)
		{
			const string __id = "allocate.(J)Z";
			try {
				// The (J) signature carries a 64-bit count, so sizes above int range reach Java
				// without truncation.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetAllocate_JIHandler ()
		{
			if (cb_allocate_JI == null)
				cb_allocate_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_Z) n_Allocate_JI);
			return cb_allocate_JI;
		}

		/// <summary>
		/// The parameter types (long, int) resolve to Allocate(long, int), matching the Java (JI)
		/// overload this delegate is bound to.
		/// </summary>
		static bool n_Allocate_JI (IntPtr jnienv, IntPtr native__this, long bytes, int recordSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Allocate (bytes, recordSize);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Issue the FTP ALLO command to the server for a STREAM_MODE, FILE_STRUCTURE transfer.</para>
		/// </summary>
		/// <returns>
		/// <para>true if successfully completed, false if not</para>
		/// </returns>
		/// <java-name>allocate</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#allocate(long, int)" />
		[Register ("allocate", "(JI)Z", "GetAllocate_JIHandler")]
		public virtual unsafe bool Allocate (long bytes, int recordSize)
		{
			const string __id = "allocate.(JI)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bytes);
				__args [1] = new JniArgumentValue (recordSize);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetAppendFile_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_appendFile_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_appendFile_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_AppendFile_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_appendFile_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static bool n_AppendFile_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote, IntPtr native_local)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer);
			System.IO.Stream? local = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_local, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AppendFile (remote, local);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Appends to a file on the server with the given name, taking input from the given InputStream.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <param name="remote">a <c>java.lang.String</c> containing the remote file name to which to append the local file data.</param>
		/// <param name="local">a <c>java.io.InputStream</c> containing the data to be stored.</param>
		/// <java-name>appendFile</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#appendFile(java.lang.String, java.io.InputStream)" />
		[Register ("appendFile", "(Ljava/lang/String;Ljava/io/InputStream;)Z", "GetAppendFile_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual unsafe bool AppendFile (string? remote, global::System.IO.Stream? local)
		{
			IntPtr native_remote = JNIEnv.NewString (remote);
			// The same wrapping as in _storeFile. The reference is deleted in finally, and the
			// stream is kept alive there.
			IntPtr native_local = InputStreamAdapter.ToLocalJniHandle (local);
			const string __id = "appendFile.(Ljava/lang/String;Ljava/io/InputStream;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_remote);
				__args [1] = new JniArgumentValue (native_local);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_remote);
				JNIEnv.DeleteLocalRef (native_local);
                // As in _storeFile, the source stream must stay reachable until appendFile has
                // finished reading it.
                GC.KeepAlive (local);
			}
		}

#pragma warning disable 0169
		static Delegate GetAppendFileStream_Ljava_lang_String_Handler ()
		{
			if (cb_appendFileStream_Ljava_lang_String_ == null)
				cb_appendFileStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AppendFileStream_Ljava_lang_String_);
			return cb_appendFileStream_Ljava_lang_String_;
		}

		static IntPtr n_AppendFileStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? __ret = __this.AppendFileStream (remote);
			// The override's Stream is wrapped as a Java OutputStream, and the resulting local
			// reference is handed back to Java as the result.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns an OutputStream through which data can be written to append to a file. The actual transfer is not complete until <c> completePendingCommand()</c>  is called.</para>
		/// </summary>
		/// <returns>
		/// <para>An OutputStream through which the remote file can be appended. If the data connection cannot be opened (e.g., the file doesn't exist), null is returned (in which case you may check the reply code to determine the exact reason).</para>
		/// </returns>
		/// <param name="remote">a <c>java.lang.String</c> containing the remote file name to which to append the local file data. The name is rendered as per RFC959.</param>
		/// <java-name>appendFileStream</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#appendFileStream(java.lang.String)" />
		[Register ("appendFileStream", "(Ljava/lang/String;)Ljava/io/OutputStream;", "GetAppendFileStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream? AppendFileStream (string? remote)
		{
			IntPtr native_remote = JNIEnv.NewString (remote);
			const string __id = "appendFileStream.(Ljava/lang/String;)Ljava/io/OutputStream;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_remote);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The invoker takes over the result reference. It is not deleted in finally,
				// unlike the remote name string.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_remote);
			}
		}

#pragma warning disable 0169
		static Delegate GetChangeToParentDirectoryHandler ()
		{
			if (cb_changeToParentDirectory == null)
				cb_changeToParentDirectory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ChangeToParentDirectory);
			return cb_changeToParentDirectory;
		}

		/// <summary>
		/// This is a parameterless callback, so only the instance needs to be looked up.
		/// </summary>
		static bool n_ChangeToParentDirectory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ChangeToParentDirectory ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Change to the parent directory of the current working directory.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <java-name>changeToParentDirectory</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#changeToParentDirectory()" />
		[Register ("changeToParentDirectory", "()Z", "GetChangeToParentDirectoryHandler")]
		public virtual unsafe bool ChangeToParentDirectory ()
		{
			const string __id = "changeToParentDirectory.()Z";
			try {
				// This has no arguments and no references to create, so the finally block has
				// nothing to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetChangeWorkingDirectory_Ljava_lang_String_Handler ()
		{
			if (cb_changeWorkingDirectory_Ljava_lang_String_ == null)
				cb_changeWorkingDirectory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ChangeWorkingDirectory_Ljava_lang_String_);
			return cb_changeWorkingDirectory_Ljava_lang_String_;
		}

		/// <summary>
		/// The path string is copied into a managed string, and the Java caller keeps ownership of
		/// its reference.
		/// </summary>
		static bool n_ChangeWorkingDirectory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ChangeWorkingDirectory (pathname);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Change the current working directory of the FTP session.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <param name="pathname">the new current working directory.</param>
		/// <java-name>changeWorkingDirectory</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#changeWorkingDirectory(java.lang.String)" />
		[Register ("changeWorkingDirectory", "(Ljava/lang/String;)Z", "GetChangeWorkingDirectory_Ljava_lang_String_Handler")]
		public virtual unsafe bool ChangeWorkingDirectory (string? pathname)
		{
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			const string __id = "changeWorkingDirectory.(Ljava/lang/String;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetCompletePendingCommandHandler ()
		{
			if (cb_completePendingCommand == null)
				cb_completePendingCommand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CompletePendingCommand);
			return cb_completePendingCommand;
		}

		/// <summary>
		/// Lets Java reach a C# override of completePendingCommand. The result is returned
		/// unchanged.
		/// </summary>
		static bool n_CompletePendingCommand (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CompletePendingCommand ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Please see <c> completePendingCommand()</c>  for a full discussion.</para><para>The function issues a completePendingCommand and also checks the return code. 
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <java-name>completePendingCommand</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#completePendingCommand()" />
		[Register ("completePendingCommand", "()Z", "GetCompletePendingCommandHandler")]
		public virtual unsafe bool CompletePendingCommand ()
		{
			const string __id = "completePendingCommand.()Z";
			// This is a plain boolean call with no arguments, the same shape as
			// ChangeToParentDirectory.
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler ()
		{
			if (cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ == null)
				cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_);
			return cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		}

		static void n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.Configure (config);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the configuration for use by the subclass- the syst key and default file configuration are set.</para>
		/// </summary>
		/// <param name="config">the new configuration to be set.</param>
		/// <java-name>configure</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#configure(org.apache.commons.net.ftp.FTPClientConfig)" />
		[Register ("configure", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler")]
		public virtual unsafe void Configure (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config)
		{
			const string __id = "configure.(Lorg/apache/commons/net/ftp/FTPClientConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null config is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
                // Only the raw handle was passed to Java. Without KeepAlive the config wrapper
                // could become unreachable right after Handle is read, and Java would be left
                // holding a released reference in the middle of the call.
                GC.KeepAlive (config);
			}
		}

#pragma warning disable 0169
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// The pathname is copied from the caller's reference without taking ownership, then
		/// forwarded to DeleteFile.
		/// </summary>
		static bool n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteFile (pathname);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Deletes a file on the FTP server.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <param name="pathname">the pathname of the file to be deleted.</param>
		/// <java-name>deleteFile</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#deleteFile(java.lang.String)" />
		[Register ("deleteFile", "(Ljava/lang/String;)Z", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteFile (string? pathname)
		{
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			const string __id = "deleteFile.(Ljava/lang/String;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetDoCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DoCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_doCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_DoCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			// @params escapes the C# keyword. It maps to the Java parameter named params.
			var @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DoCommand (command, @params);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send a command to the FTP Server and return the server's reply clients are interested in.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, False if not.</para>
		/// </returns>
		/// <param name="command">The command to invoke</param>
		/// <param name="params">The parameters string to pass to the command</param>
		/// <java-name>doCommand</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#doCommand(java.lang.String, java.lang.String)" />
		[Register ("doCommand", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetDoCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool DoCommand (string? command, string? @params)
		{
			IntPtr native_command = JNIEnv.NewString (command);
			// This holds the Java string for @params. It is freed in finally together with the
			// command string.
			IntPtr native__params = JNIEnv.NewString (@params);
			const string __id = "doCommand.(Ljava/lang/String;Ljava/lang/String;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

#pragma warning disable 0169
		static Delegate GetDoCommandAsStrings_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doCommandAsStrings_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doCommandAsStrings_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DoCommandAsStrings_Ljava_lang_String_Ljava_lang_String_);
			return cb_doCommandAsStrings_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_DoCommandAsStrings_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			var @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			string[]? __ret = __this.DoCommandAsStrings (command, @params);
			// Builds a new Java String[] from the override's result and returns its reference to
			// the Java caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Send a command to the FTP Server and return the server's reply clients are interested in.</para>
		/// </summary>
		/// <returns>
		/// <para>A String array containing the al of RFC 959 reply code line or null to indicate failure to issue the command</para>
		/// </returns>
		/// <param name="command">The command to invoke</param>
		/// <param name="params">The parameters string to pass to the command</param>
		/// <java-name>doCommandAsStrings</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#doCommandAsStrings(java.lang.String, java.lang.String)" />
		[Register ("doCommandAsStrings", "(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", "GetDoCommandAsStrings_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string[]? DoCommandAsStrings (string? command, string? @params)
		{
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native__params = JNIEnv.NewString (@params);
			const string __id = "doCommandAsStrings.(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The array reference is transferred into the conversion, which releases it. Its
				// elements come back as a managed string array, so the caller holds no Java
				// reference afterwards.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

#pragma warning disable 0169
		static Delegate GetEnterLocalActiveModeHandler ()
		{
			if (cb_enterLocalActiveMode == null)
				cb_enterLocalActiveMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnterLocalActiveMode);
			return cb_enterLocalActiveMode;
		}

		/// <summary>
		/// Java calls this for a C# override of enterLocalActiveMode. There is nothing to return.
		/// </summary>
		static void n_EnterLocalActiveMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnterLocalActiveMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the internal data transfer mode to ACTIVE_LOCAL_DATA_CONNECTION_MODE.</para>
		/// </summary>
		/// <java-name>enterLocalActiveMode</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#enterLocalActiveMode()" />
		[Register ("enterLocalActiveMode", "()V", "GetEnterLocalActiveModeHandler")]
		public virtual unsafe void EnterLocalActiveMode ()
		{
			const string __id = "enterLocalActiveMode.()V";
			try {
				// The Java method returns void, so there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetEnterLocalPassiveModeHandler ()
		{
			if (cb_enterLocalPassiveMode == null)
				cb_enterLocalPassiveMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnterLocalPassiveMode);
			return cb_enterLocalPassiveMode;
		}

		/// <summary>
		/// The same pattern as the local active mode callback, for passive mode.
		/// </summary>
		static void n_EnterLocalPassiveMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnterLocalPassiveMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the internal data transfer mode to PASSIVE_LOCAL_DATA_CONNECTION_MODE.</para>
		/// </summary>
		/// <java-name>enterLocalPassiveMode</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#enterLocalPassiveMode()" />
		[Register ("enterLocalPassiveMode", "()V", "GetEnterLocalPassiveModeHandler")]
		public virtual unsafe void EnterLocalPassiveMode ()
		{
			const string __id = "enterLocalPassiveMode.()V";
			try {
				// As with EnterLocalActiveMode: no arguments, no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetEnterRemoteActiveMode_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_enterRemoteActiveMode_Ljava_net_InetAddress_I == null)
				cb_enterRemoteActiveMode_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_EnterRemoteActiveMode_Ljava_net_InetAddress_I);
			return cb_enterRemoteActiveMode_Ljava_net_InetAddress_I;
		}

		/// <summary>
		/// Both host and port are forwarded unchanged. host is fetched as a peer without taking
		/// over its reference.
		/// </summary>
		static bool n_EnterRemoteActiveMode_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EnterRemoteActiveMode (host, port);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the internal data transfer mode to ACTIVE_REMOTE_DATA_CONNECTION_MODE and issue the PORT command to the server.</para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not. </para>
		/// </returns>
		/// <param name="host">the remote host.</param>
		/// <param name="port">The remote port.</param>
		/// <java-name>enterRemoteActiveMode</java-name>
		/// <link rel="alternate" href="https://developer.android.com/reference/org/apache/commons/net/ftp/FTPClient#enterRemoteActiveMode(java.net.InetAddress, int)" />
		[Register ("enterRemoteActiveMode", "(Ljava/net/InetAddress;I)Z", "GetEnterRemoteActiveMode_Ljava_net_InetAddress_IHandler")]
		public virtual unsafe bool EnterRemoteActiveMode (global::Java.Net.InetAddress? host, int port)
		{
			const string __id = "enterRemoteActiveMode.(Ljava/net/InetAddress;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null host becomes a null Java reference. The port is passed as a plain int.
				__args [0] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				__args [1] = new JniArgumentValue (port);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
                // Keeps the InetAddress wrapper reachable for the whole call, for the same reason
                // as in Configure: only its raw handle went to Java.
                GC.KeepAlive (host);
			}
		}

	}
}

/*
 * Wraps the Java CopyStreamException, an IOException that records how many bytes had been moved
 * when a copy failed and the IOException that caused it. Construction turns the message into a
 * Java string and passes it, with the byte count and the cause's handle, to the Java constructor.
 * The temporary string reference is then freed. The two properties read the cause and the byte
 * count back from Java on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.IO {
	/// <summary>
	/// CopyStreamException implements IOException and contains the number of bytes confirmed to have been transferred
	/// before an I/O error as well as the IOException instance that triggered this exception.
	/// </summary>
	//
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamException']"
	[global::Android.Runtime.Register ("org/apache/commons/net/io/CopyStreamException", DoNotGenerateAcw = true)]
	public class CopyStreamException : global::Java.IO.IOException {
		/// <summary>
		/// Lookup table for the Java exception class and the signatures used by the constructor and
		/// getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/io/CopyStreamException", typeof (CopyStreamException));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java exception that already exists, for instance one
		/// thrown on the Java side.
		/// </summary>
		protected CopyStreamException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamException']/constructor[@name='CopyStreamException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.io.IOException']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;JLjava/io/IOException;)V", "")]
		public unsafe CopyStreamException (string? message, long bytesTransferred, global::Java.IO.IOException? exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The cast to Throwable is needed because this type's Handle comes from the Throwable
			// base; a non-zero value means a Java object is already bound.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for the message; it is deleted in the finally
			// block whether or not construction succeeds.
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (bytesTransferred);
				// A null cause goes to Java as a zero handle.
				__args [2] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				const string __id = "(Ljava/lang/String;JLjava/io/IOException;)V";
				// The signature (Ljava/lang/String;JLjava/io/IOException;)V fixes the order of the
				// three arguments: message, byte count, cause.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java constructor has already received the string, so the local reference is
				// released here on both the normal and the failing path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Keeps the cause wrapper alive until its handle has been passed to Java.
				GC.KeepAlive (exception);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIOException on a managed override.
		/// </summary>
		private static Delegate cb_getIOException;
#pragma warning disable 0169
		private static Delegate GetGetIOExceptionHandler ()
		{
			if (cb_getIOException == null)
				cb_getIOException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIOException);
			return cb_getIOException;
		}

		private static IntPtr n_GetIOException (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a new local reference to the managed
			// property's result.
			return JNIEnv.ToLocalJniHandle (__this.IOException);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cause passed to the constructor, as seen through Java's getIOException; it is typed
		/// nullable because Java can return null.
		/// </summary>
		public virtual unsafe global::Java.IO.IOException? IOException {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamException']/method[@name='getIOException' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIOException", "()Ljava/io/IOException;", "GetGetIOExceptionHandler")]
			get {
				const string __id = "getIOException.()Ljava/io/IOException;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference (TransferLocalRef); a zero
				// handle from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTotalBytesTransferred on a managed override.
		/// </summary>
		private static Delegate cb_getTotalBytesTransferred;
#pragma warning disable 0169
		private static Delegate GetGetTotalBytesTransferredHandler ()
		{
			if (cb_getTotalBytesTransferred == null)
				cb_getTotalBytesTransferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalBytesTransferred);
			return cb_getTotalBytesTransferred;
		}

		private static long n_GetTotalBytesTransferred (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalBytesTransferred;
		}
#pragma warning restore 0169

		/// <summary>
		/// The 64-bit byte count, read from Java on every access.
		/// </summary>
		public virtual unsafe long TotalBytesTransferred {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamException']/method[@name='getTotalBytesTransferred' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalBytesTransferred", "()J", "GetGetTotalBytesTransferredHandler")]
			get {
				const string __id = "getTotalBytesTransferred.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

	}
}

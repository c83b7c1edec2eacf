using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Org.Apache.Commons.Net.Tftp {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/tftp/TFTPClient", DoNotGenerateAcw=true)]
	public class TFTPClient : global::Org.Apache.Commons.Net.Tftp.TFTP {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/field[@name='DEFAULT_MAX_TIMEOUTS']"
		[Register ("DEFAULT_MAX_TIMEOUTS")]
		public  const int DefaultMaxTimeouts = (int) 5;
		/// <summary>
		/// Per-class JNI lookup table for the Java class named in the Register attribute; every
		/// invoke below passes an id like "getMaxTimeouts.()I" to it, so the name and JNI signature
		/// in each id must match the Java method exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/tftp/TFTPClient", typeof (TFTPClient));

		/// <summary>
		/// Hides the base class's class_ref with this class's own Java class handle, so code that
		/// asks this type for its class gets TFTPClient and not the base TFTP class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's member table, so invokes made through this wrapper resolve their
		/// method ids against the TFTPClient Java class rather than the base class table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base object this binding's Java class handle
		/// and managed type, which it compares with the instance's runtime type when dispatching
		/// calls.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the given reference or must leave it to the caller. The n_ callbacks below reach
		/// managed code through wrappers built from existing handles in this way.
		/// </summary>
		protected TFTPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/constructor[@name='TFTPClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TFTPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor, which takes nothing and returns
			// void.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one here would leave two Java objects for one managed object; the
			// constructor returns early instead.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed instead of typeof(TFTPClient), so a managed subclass
				// is created with its own type and not only as the base binding; the result is a
				// local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which then owns the
				// Java object's lifetime; after this line Handle is non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish calls around SetHandle, so the handle is
				// already stored on this wrapper when the finishing call runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for Java's getMaxTimeouts; it stays null until the handler getter below
		/// is first asked for it.
		/// </summary>
		static Delegate? cb_getMaxTimeouts;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on first request and returns the cached one afterwards; with no
		/// lock, concurrent first calls may each create one, and either result wraps the same
		/// static method.
		/// </summary>
		static Delegate GetGetMaxTimeoutsHandler ()
		{
			// The delegate shape takes the JNI environment and the Java this pointer and returns
			// an int, matching the "()I" signature of the Java getter.
			if (cb_getMaxTimeouts is null)
				cb_getMaxTimeouts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxTimeouts);
			return cb_getMaxTimeouts;
		}

		/// <summary>
		/// Entry point when Java calls getMaxTimeouts on an object whose managed side overrides it;
		/// DoNotTransfer leaves the incoming reference owned by the JNI caller.
		/// </summary>
		static int n_GetMaxTimeouts (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual managed property, so an override in a subclass supplies the
			// value Java receives.
			return __this.MaxTimeouts;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setMaxTimeouts, created on first request in the same way as
		/// the getter's.
		/// </summary>
		static Delegate? cb_setMaxTimeouts_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setter delegate, creating it first if the field is still null.
		/// </summary>
		static Delegate GetSetMaxTimeouts_IHandler ()
		{
			// This shape takes the environment, the this pointer and one int, and returns nothing,
			// matching "(I)V".
			if (cb_setMaxTimeouts_I is null)
				cb_setMaxTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxTimeouts_I);
			return cb_setMaxTimeouts_I;
		}

		/// <summary>
		/// Java-to-managed path for the setter; numTimeouts arrives as a plain int with no handle
		/// to convert.
		/// </summary>
		static void n_SetMaxTimeouts_I (IntPtr jnienv, IntPtr native__this, int numTimeouts)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a managed override sees every value Java
			// sets.
			__this.MaxTimeouts = numTimeouts;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='getMaxTimeouts' and count(parameter)=0]"
		public virtual unsafe int MaxTimeouts {
			// The Register attribute links this getter to the Java method and names the handler
			// that supplies the callback for Java-side calls.
			[Register ("getMaxTimeouts", "()I", "GetGetMaxTimeoutsHandler")]
			get {
				// Lookup key combining the Java method name and its JNI signature.
				const string __id = "getMaxTimeouts.()I";
				try {
					// The getter has no parameters, so null is passed for the argument array and
					// the Java int comes back unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The setter is registered separately with its own signature and handler name.
			[Register ("setMaxTimeouts", "(I)V", "GetSetMaxTimeouts_IHandler")]set {
				// "(I)V" names a Java method taking one int and returning void.
				const string __id = "setMaxTimeouts.(I)V";
				try {
					// One stack-allocated slot holds the single argument; the memory is released
					// when the setter returns, so it is only used for the duration of this invoke.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					// Wraps the incoming int as the first and only JNI argument.
					__w [0] = new JniArgumentValue (value);
					// Nothing comes back from the void Java method, so the setter just returns
					// after the invoke.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for Java's getTotalBytesReceived; this counter has no setter in the
		/// binding.
		/// </summary>
		static Delegate? cb_getTotalBytesReceived;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate for the received-bytes getter.
		/// </summary>
		static Delegate GetGetTotalBytesReceivedHandler ()
		{
			// The "_J" suffix marks a long return, matching JNI type J, a 64-bit value that fits
			// C# long.
			if (cb_getTotalBytesReceived is null)
				cb_getTotalBytesReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalBytesReceived);
			return cb_getTotalBytesReceived;
		}

		/// <summary>
		/// Called from Java for the received-bytes getter; returns whatever the managed property
		/// yields.
		/// </summary>
		static long n_GetTotalBytesReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property so a managed override answers Java.
			return __this.TotalBytesReceived;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's getTotalBytesSent, created on first request.
		/// </summary>
		static Delegate? cb_getTotalBytesSent;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the received-bytes handler, with its own field.
		/// </summary>
		static Delegate GetGetTotalBytesSentHandler ()
		{
			// Uses the same two-pointer, long-returning delegate shape as the received-bytes
			// callback.
			if (cb_getTotalBytesSent is null)
				cb_getTotalBytesSent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalBytesSent);
			return cb_getTotalBytesSent;
		}

		/// <summary>
		/// Called from Java for the sent-bytes getter; the this pointer is wrapped without taking
		/// ownership.
		/// </summary>
		static long n_GetTotalBytesSent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property value, overridden or not.
			return __this.TotalBytesSent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='getTotalBytesReceived' and count(parameter)=0]"
		public virtual unsafe long TotalBytesReceived {
			// Read-only property; only the getter is registered with Java.
			[Register ("getTotalBytesReceived", "()J", "GetGetTotalBytesReceivedHandler")]
			get {
				// "()J" is a method with no arguments returning a Java long.
				const string __id = "getTotalBytesReceived.()J";
				try {
					// The 64-bit invoke is used because the JNI return type is J; a 32-bit invoke
					// here would not match the Java method's signature.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='getTotalBytesSent' and count(parameter)=0]"
		public virtual unsafe long TotalBytesSent {
			// Read-only property mirroring the received-bytes one for the sent direction.
			[Register ("getTotalBytesSent", "()J", "GetGetTotalBytesSentHandler")]
			get {
				// Id for the Java sent-bytes getter.
				const string __id = "getTotalBytesSent.()J";
				try {
					// Returns the Java long directly as a C# long.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for the four-argument receiveFile taking a host name string.
		/// </summary>
		static Delegate? cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the receiveFile delegate, building it on first use.
		/// </summary>
		static Delegate GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			// The shape reads env, this, a reference, an int, two references, and returns an int,
			// in the same order as the Java parameters.
			if (cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_ is null)
				cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_I) n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_);
			return cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for this overload; each reference argument is converted to a
		/// managed value before the virtual call.
		/// </summary>
		static int n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_output, IntPtr native_hostname)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; DoNotTransfer leaves the incoming
			// reference to the JNI caller.
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java OutputStream handle as a System.IO.Stream, so managed overrides
			// receive a .NET stream.
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer)!;
			// The host name arrives as a Java string and is copied the same way as the file name.
			string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual ReceiveFile below, whose int result is passed back to Java
			// unchanged.
			int __ret = __this.ReceiveFile (fileName, mode, output, hostname);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='receiveFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.OutputStream'] and parameter[4][@type='java.lang.String']]"
		[Register ("receiveFile", "(Ljava/lang/String;ILjava/io/OutputStream;Ljava/lang/String;)I", "GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual unsafe int ReceiveFile (string? fileName, int mode, global::System.IO.Stream? output, string? hostname)
		{
			// The JNI signature lists the Java parameter types in order (String, int,
			// OutputStream, String) and the int return.
			const string __id = "receiveFile.(Ljava/lang/String;ILjava/io/OutputStream;Ljava/lang/String;)I";
			// Creates a new Java string, which is a local reference this method must delete.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			// Wraps the managed stream in a Java OutputStream and returns a local reference to
			// that wrapper; Java writes go through it to output.
			IntPtr native_output = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (output);
			// Second local string reference, released in the finally block with the others.
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				// Four slots, filled in the exact order of the Java signature; a different order
				// would pass values into the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_output);
				__args [3] = new JniArgumentValue (native_hostname);
				// Runs the Java receiveFile and returns its int result as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Local references are freed after the call, not before, because Java uses them
				// during the call; this also keeps the thread's local reference table from filling
				// on repeated transfers.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_output);
				JNIEnv.DeleteLocalRef (native_hostname);
				// Keeps the managed stream reachable until the Java call ends, since the only
				// thing Java holds is the adapter handle and the stream could otherwise be
				// collected while Java still writes through it.
				GC.KeepAlive (output);
			}
		}

		/// <summary>
		/// Cached callback for the receiveFile overload that adds a port after the host name.
		/// </summary>
		static Delegate? cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the port variant.
		/// </summary>
		static Delegate GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_IHandler ()
		{
			// Same shape as the four-argument version with one extra int before the int return.
			if (cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_I is null)
				cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLI_I) n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_I);
			return cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_I;
		}

		/// <summary>
		/// The extra port parameter arrives as a plain int and needs no conversion.
		/// </summary>
		static int n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_output, IntPtr native_hostname, int port)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer)!;
			string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all five values to the virtual overload that takes a port.
			int __ret = __this.ReceiveFile (fileName, mode, output, hostname, port);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='receiveFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.OutputStream'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
		[Register ("receiveFile", "(Ljava/lang/String;ILjava/io/OutputStream;Ljava/lang/String;I)I", "GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_lang_String_IHandler")]
		public virtual unsafe int ReceiveFile (string? fileName, int mode, global::System.IO.Stream? output, string? hostname, int port)
		{
			const string __id = "receiveFile.(Ljava/lang/String;ILjava/io/OutputStream;Ljava/lang/String;I)I";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_output = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (output);
			// Host name string, converted into a local reference like the file name.
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				// Five slots: file name, mode, stream, host name and port, in Java parameter
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_output);
				__args [3] = new JniArgumentValue (native_hostname);
				// The port is passed as a raw int; any range check belongs to the Java method.
				__args [4] = new JniArgumentValue (port);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the three local references created above once the invoke has returned
				// or thrown.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_output);
				JNIEnv.DeleteLocalRef (native_hostname);
				// Holds the output stream until the call is done, as in the other receive
				// overloads.
				GC.KeepAlive (output);
			}
		}

		/// <summary>
		/// Cached callback for the receiveFile overload taking a Java InetAddress for the host.
		/// </summary>
		static Delegate? cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the InetAddress variant.
		/// </summary>
		static Delegate GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_Handler ()
		{
			// Reuses the same delegate shape as the string-host overload, since a String and an
			// InetAddress both travel as object references.
			if (cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_ is null)
				cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_I) n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_);
			return cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// The host arrives as a raw handle to a Java InetAddress instead of a string.
		/// </summary>
		static int n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_output, IntPtr native_host)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed InetAddress wrapper for the incoming handle without taking
			// ownership of the reference.
			global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the InetAddress overload of ReceiveFile.
			int __ret = __this.ReceiveFile (fileName, mode, output, host);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='receiveFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.OutputStream'] and parameter[4][@type='java.net.InetAddress']]"
		[Register ("receiveFile", "(Ljava/lang/String;ILjava/io/OutputStream;Ljava/net/InetAddress;)I", "GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_Handler")]
		public virtual unsafe int ReceiveFile (string? fileName, int mode, global::System.IO.Stream? output, global::Java.Net.InetAddress? host)
		{
			// Signature uses java/net/InetAddress in place of the fourth String.
			const string __id = "receiveFile.(Ljava/lang/String;ILjava/io/OutputStream;Ljava/net/InetAddress;)I";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			// Only the file name and stream need new local references here; the host already has a
			// handle.
			IntPtr native_output = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (output);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_output);
				// A null host is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// wrapper's existing handle is passed directly, so no extra reference is made for
				// it.
				__args [3] = new JniArgumentValue ((object) host == null ? IntPtr.Zero : ((Java.Lang.Object) host).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the two local references created in this method are deleted; the host
				// handle belongs to its wrapper and is not released here.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_output);
				GC.KeepAlive (output);
				// Keeps the host wrapper alive until the call returns, so its handle stays valid
				// while Java reads it.
				GC.KeepAlive (host);
			}
		}

		/// <summary>
		/// Cached callback for the receiveFile overload with an InetAddress host and a port.
		/// </summary>
		static Delegate? cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for this variant on first request.
		/// </summary>
		static Delegate GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_IHandler ()
		{
			// Shares its delegate shape with the string-host port variant, as both take three
			// references and two ints.
			if (cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_I is null)
				cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLI_I) n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_I);
			return cb_receiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_I;
		}

		/// <summary>
		/// Java-to-managed path taking an InetAddress handle and a port.
		/// </summary>
		static int n_ReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_output, IntPtr native_host, int port)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the host handle as a managed InetAddress before the call.
			global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
			// Calls the five-parameter InetAddress overload of ReceiveFile.
			int __ret = __this.ReceiveFile (fileName, mode, output, host, port);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='receiveFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.OutputStream'] and parameter[4][@type='java.net.InetAddress'] and parameter[5][@type='int']]"
		[Register ("receiveFile", "(Ljava/lang/String;ILjava/io/OutputStream;Ljava/net/InetAddress;I)I", "GetReceiveFile_Ljava_lang_String_ILjava_io_OutputStream_Ljava_net_InetAddress_IHandler")]
		public virtual unsafe int ReceiveFile (string? fileName, int mode, global::System.IO.Stream? output, global::Java.Net.InetAddress? host, int port)
		{
			// Id for the receiveFile taking String, int, OutputStream, InetAddress and int.
			const string __id = "receiveFile.(Ljava/lang/String;ILjava/io/OutputStream;Ljava/net/InetAddress;I)I";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_output = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (output);
			try {
				// Five argument slots in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_output);
				// Null host becomes a Java null; otherwise the existing handle is used unchanged.
				__args [3] = new JniArgumentValue ((object) host == null ? IntPtr.Zero : ((Java.Lang.Object) host).Handle);
				__args [4] = new JniArgumentValue (port);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the file name and stream references created here; the host handle is
				// left to its wrapper.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_output);
				GC.KeepAlive (output);
				// Both the stream and the host stay reachable until the Java call has returned.
				GC.KeepAlive (host);
			}
		}

		/// <summary>
		/// Cached callback for the four-argument sendFile, which reads from a stream instead of
		/// writing to one.
		/// </summary>
		static Delegate? cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the sendFile delegate, creating it on first use.
		/// </summary>
		static Delegate GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_Handler ()
		{
			// The "_V" suffix marks a void return, matching the V at the end of the sendFile
			// signature.
			if (cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_ is null)
				cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_);
			return cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for sendFile; nothing is returned to Java.
		/// </summary>
		static void n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_input, IntPtr native_hostname)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java InputStream handle as a System.IO.Stream for managed overrides.
			global::System.IO.Stream? input = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_input, JniHandleOwnership.DoNotTransfer)!;
			string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SendFile; any exception it throws leaves this callback without a
			// result.
			__this.SendFile (fileName, mode, input, hostname);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='sendFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream'] and parameter[4][@type='java.lang.String']]"
		[Register ("sendFile", "(Ljava/lang/String;ILjava/io/InputStream;Ljava/lang/String;)V", "GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void SendFile (string? fileName, int mode, global::System.IO.Stream? input, string? hostname)
		{
			// Signature takes an InputStream where receiveFile takes an OutputStream, and returns
			// void.
			const string __id = "sendFile.(Ljava/lang/String;ILjava/io/InputStream;Ljava/lang/String;)V";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			// Wraps the managed stream in a Java InputStream, returned as a local reference; Java
			// reads pull bytes from input.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			// Host name converted into a local Java string reference.
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				// Four arguments in the order of the Java parameter list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_input);
				__args [3] = new JniArgumentValue (native_hostname);
				// Void invoke, since sendFile returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the three local references once the call has finished.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_input);
				JNIEnv.DeleteLocalRef (native_hostname);
				// Keeps the input stream reachable while Java may still be reading through the
				// adapter.
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Cached callback for the sendFile overload with a host name and a port.
		/// </summary>
		static Delegate? cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the port variant of sendFile.
		/// </summary>
		static Delegate GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_IHandler ()
		{
			// Same argument shape as the receive port variant but with no return value.
			if (cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_I is null)
				cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLI_V) n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_I);
			return cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed path adding an int port after the host name.
		/// </summary>
		static void n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_input, IntPtr native_hostname, int port)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? input = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_input, JniHandleOwnership.DoNotTransfer)!;
			string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the five-parameter string-host SendFile.
			__this.SendFile (fileName, mode, input, hostname, port);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='sendFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
		[Register ("sendFile", "(Ljava/lang/String;ILjava/io/InputStream;Ljava/lang/String;I)V", "GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_lang_String_IHandler")]
		public virtual unsafe void SendFile (string? fileName, int mode, global::System.IO.Stream? input, string? hostname, int port)
		{
			// Id for sendFile taking String, int, InputStream, String and int.
			const string __id = "sendFile.(Ljava/lang/String;ILjava/io/InputStream;Ljava/lang/String;I)V";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			// Host name turned into a local Java string reference.
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				// Five slots filled in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_input);
				__args [3] = new JniArgumentValue (native_hostname);
				// Port passed as a raw int in the last slot.
				__args [4] = new JniArgumentValue (port);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three local references are released after the invoke.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_input);
				JNIEnv.DeleteLocalRef (native_hostname);
				// The input stream stays reachable until the Java send has returned.
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Cached callback for sendFile with an InetAddress host.
		/// </summary>
		static Delegate? cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the InetAddress sendFile variant on first use.
		/// </summary>
		static Delegate GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_Handler ()
		{
			// Shares the void three-reference shape with the string-host sendFile.
			if (cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_ is null)
				cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_);
			return cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// The host arrives as an InetAddress handle instead of a string.
		/// </summary>
		static void n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_input, IntPtr native_host)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? input = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_input, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the host handle without taking over the JNI caller's reference.
			global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
			// Calls the InetAddress overload of SendFile.
			__this.SendFile (fileName, mode, input, host);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='sendFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream'] and parameter[4][@type='java.net.InetAddress']]"
		[Register ("sendFile", "(Ljava/lang/String;ILjava/io/InputStream;Ljava/net/InetAddress;)V", "GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_Handler")]
		public virtual unsafe void SendFile (string? fileName, int mode, global::System.IO.Stream? input, global::Java.Net.InetAddress? host)
		{
			// Signature uses java/net/InetAddress as the fourth parameter.
			const string __id = "sendFile.(Ljava/lang/String;ILjava/io/InputStream;Ljava/net/InetAddress;)V";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			// Stream adapter local reference; the host needs none since its wrapper already holds
			// a handle.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_input);
				// A null host is passed as IntPtr.Zero; otherwise the wrapper's own handle is used
				// directly.
				__args [3] = new JniArgumentValue ((object) host == null ? IntPtr.Zero : ((Java.Lang.Object) host).Handle);
				// Void invoke of the Java sendFile.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the two references made here are deleted; the host handle is not touched.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (input);
				// Keeps the host wrapper alive so its handle stays valid during the Java call.
				GC.KeepAlive (host);
			}
		}

		/// <summary>
		/// Cached callback for sendFile with an InetAddress host and a port.
		/// </summary>
		static Delegate? cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the last sendFile variant when first requested.
		/// </summary>
		static Delegate GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_IHandler ()
		{
			// Uses the void shape with three references and two ints.
			if (cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_I is null)
				cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLI_V) n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_I);
			return cb_sendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_I;
		}

		/// <summary>
		/// Java-to-managed path taking an InetAddress handle and a port.
		/// </summary>
		static void n_SendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, int mode, IntPtr native_input, IntPtr native_host, int port)
		{
			global::Org.Apache.Commons.Net.Tftp.TFTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Tftp.TFTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? input = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_input, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming host handle as a managed InetAddress.
			global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
			// Forwards every value to the five-parameter InetAddress SendFile.
			__this.SendFile (fileName, mode, input, host, port);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPClient']/method[@name='sendFile' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream'] and parameter[4][@type='java.net.InetAddress'] and parameter[5][@type='int']]"
		[Register ("sendFile", "(Ljava/lang/String;ILjava/io/InputStream;Ljava/net/InetAddress;I)V", "GetSendFile_Ljava_lang_String_ILjava_io_InputStream_Ljava_net_InetAddress_IHandler")]
		public virtual unsafe void SendFile (string? fileName, int mode, global::System.IO.Stream? input, global::Java.Net.InetAddress? host, int port)
		{
			// Id for sendFile taking String, int, InputStream, InetAddress and int.
			const string __id = "sendFile.(Ljava/lang/String;ILjava/io/InputStream;Ljava/net/InetAddress;I)V";
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			// Only the file name and stream need local references in this overload.
			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			try {
				// Five argument slots in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_input);
				// Null host becomes a Java null; otherwise the wrapper's existing handle is
				// passed.
				__args [3] = new JniArgumentValue ((object) host == null ? IntPtr.Zero : ((Java.Lang.Object) host).Handle);
				__args [4] = new JniArgumentValue (port);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the file name and stream references after the invoke.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (input);
				// Both the input stream and the host stay reachable until the Java call returns.
				GC.KeepAlive (host);
			}
		}
	}
}

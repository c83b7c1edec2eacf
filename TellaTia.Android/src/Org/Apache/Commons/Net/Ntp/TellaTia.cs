/*
 * Exposes two Java NTP classes to C# through JNI bindings. Each class keeps one static
 * peer-members table, and every member goes through it: the member builds a key from the Java
 * method name and its JNI signature, packs the arguments into a stack-allocated array, invokes the
 * Java side, and wraps the result. For NTPUDPClient, a caller constructs the client, can read or
 * set Version, and then calls GetTime with a host address, and optionally a port, to get a
 * TimeInfo wrapper back. NtpUtils offers only static string helpers, although its constructor
 * still creates a Java instance.
 */
#pragma warning disable 1591

namespace Org.Apache.Commons.Net.Ntp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NTPUDPClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ntp/NTPUDPClient", DoNotGenerateAcw=true)]
	public sealed partial class NTPUDPClient : global::Org.Apache.Commons.Net.DatagramSocketClient {
		/// <summary>
		/// Shared lookup table bound to the Java class name. It resolves and caches the Java class
		/// and method IDs for every call in NTPUDPClient, so each member must pass an id string
		/// whose name and signature match the Java method exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/net/ntp/NTPUDPClient", typeof (NTPUDPClient));
		internal static new nint class_ref {
			get {
				// Raw JNI class handle taken from the cached peer type; `new` hides the base
				// class's class_ref so this class reports its own Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "https://github.com/dotnet/runtime/issues/93855")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				// Returns this class's own table rather than the base class's, so the shared
				// binding code resolves calls against NTPUDPClient and not DatagramSocketClient.
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "https://github.com/dotnet/runtime/issues/93855")]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				// Tells the binding base class which managed type this binding defines, taken from
				// the same peer-members table.
				return _members.ManagedPeerType;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "https://github.com/dotnet/runtime/issues/93855")]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				// The Java class handle that pairs with ThresholdType; it comes from the same
				// cached peer type as class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer states whether this
		/// wrapper takes over the given JNI reference or leaves it alone.
		/// </summary>
		internal NTPUDPClient (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Mirrors the Java DEFAULT_PORT field as a compile-time constant, so reading it needs no
		/// JNI call; it can be passed as the port argument of GetTime.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_PORT")]
		public const int DefaultPort = 123;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NTPUDPClient']/constructor[@name='NTPUDPClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NTPUDPClient () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle; if a handle is already set by the time this
			// line runs, a Java peer already exists, and creating a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			const string __id = "()V";
			// Zero-length array because the "()V" constructor takes no arguments.
			var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Passes the runtime type, so a managed subclass can be matched to its own Java class
			// when the object is allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), jniArgs);
			// Takes ownership of the local reference returned by allocation; the handle must be
			// set before FinishCreateInstance, which runs the Java constructor on this object.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, jniArgs);
		}

		public unsafe int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NTPUDPClient']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()I", "")]
			get {
				// The key is the Java method name, a dot, then the JNI signature; "()I" means no
				// arguments and an int result.
				const string __id = "getVersion.()I";
				var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [0];
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, jniArgs);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NTPUDPClient']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVersion", "(I)V", "")]
			set {
				const string __id = "setVersion.(I)V";
				var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The setter's value is packed as a JNI int, matching the "(I)V" signature.
				jniArgs [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, jniArgs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NTPUDPClient']/method[@name='getTime' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		[global::Android.Runtime.Register ("getTime", "(Ljava/net/InetAddress;)Lorg/apache/commons/net/ntp/TimeInfo;", "")]
		public unsafe global::Org.Apache.Commons.Net.Ntp.TimeInfo GetTime (global::Java.Net.InetAddress host)
		{
			// The signature takes a java.net.InetAddress and returns a TimeInfo object.
			const string __id = "getTime.(Ljava/net/InetAddress;)Lorg/apache/commons/net/ntp/TimeInfo;";
			try {
				var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null host is sent as a zero handle, which is Java null; what the Java side
				// does with null is decided there.
				jniArgs [0] = new global::Java.Interop.JniArgumentValue ((host == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, jniArgs);
				// Wraps the returned local reference in a TimeInfo object; TransferLocalRef hands
				// that reference to the wrapper so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the host wrapper reachable until the Java call returns, so the garbage
				// collector cannot finalize it and release its Java reference while the raw handle
				// is in use.
				global::System.GC.KeepAlive (host);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NTPUDPClient']/method[@name='getTime' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getTime", "(Ljava/net/InetAddress;I)Lorg/apache/commons/net/ntp/TimeInfo;", "")]
		public unsafe global::Org.Apache.Commons.Net.Ntp.TimeInfo GetTime (global::Java.Net.InetAddress host, int port)
		{
			const string __id = "getTime.(Ljava/net/InetAddress;I)Lorg/apache/commons/net/ntp/TimeInfo;";
			try {
				var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Same null handling as the one-argument overload; the host goes in slot 0 and the
				// port in slot 1, in signature order.
				jniArgs [0] = new global::Java.Interop.JniArgumentValue ((host == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				// Port travels as a plain int; for example, passing DefaultPort sends 123.
				jniArgs [1] = new global::Java.Interop.JniArgumentValue (port);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, jniArgs);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (host);
			}
		}

	}
}

namespace Org.Apache.Commons.Net.Ntp {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpUtils']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ntp/NtpUtils", DoNotGenerateAcw=true)]
	public sealed partial class NtpUtils : global::Java.Lang.Object {
		/// <summary>
		/// Same kind of table as NTPUDPClient's, bound to the NtpUtils Java class; the static
		/// helpers below resolve their methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/net/ntp/NtpUtils", typeof (NtpUtils));
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "https://github.com/dotnet/runtime/issues/93855")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "https://github.com/dotnet/runtime/issues/93855")]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.ManagedPeerType;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern",
		    Justification = "https://github.com/dotnet/runtime/issues/93855")]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal NtpUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpUtils']/constructor[@name='NtpUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NtpUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as NTPUDPClient: if a peer already exists, allocation and the constructor
			// call are skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			const string __id = "()V";
			var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [0];
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), jniArgs);
			// Handle ownership moves to this wrapper before the Java constructor runs in
			// FinishCreateInstance.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, jniArgs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpUtils']/method[@name='getHostAddress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getHostAddress", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetHostAddress (int address)
		{
			const string __id = "getHostAddress.(I)Ljava/lang/String;";
			var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
			jniArgs [0] = new global::Java.Interop.JniArgumentValue (address);
			// Static call, so no instance is passed; only the int argument is sent.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, jniArgs);
			// Converts the returned Java string into a .NET string and releases the local
			// reference as part of the transfer.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpUtils']/method[@name='getModeName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getModeName", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetModeName (int mode)
		{
			const string __id = "getModeName.(I)Ljava/lang/String;";
			var jniArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The mode number is passed through unchanged; the mapping to a name is done by the
			// Java method.
			jniArgs [0] = new global::Java.Interop.JniArgumentValue (mode);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, jniArgs);
			// Same string conversion and reference release as GetHostAddress.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}

#pragma warning restore 1591

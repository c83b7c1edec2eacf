/*
 * Wraps a Java datagram-socket client class so managed code can call its methods and read or write
 * its fields through JNI, and so a managed subclass can override those methods when Java calls
 * them. Each member builds a key from the Java member name and its JNI signature and passes it to
 * the shared _members table, which resolves the Java method or field and invokes it on this
 * object's handle. Each virtual member is paired with a cached delegate and a static n_ callback:
 * Java calls the callback, which finds the managed peer and calls the managed member, so an
 * override takes effect. The class is abstract, and an instance is usable only once it is bound to
 * a Java object by one of its constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DatagramSocketClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/DatagramSocketClient", DoNotGenerateAcw=true)]
	public abstract class DatagramSocketClient : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this class's Java methods and fields, keyed by the Java class name;
		/// every member below resolves its target through it, so the name has to match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/DatagramSocketClient", typeof (DatagramSocketClient));

		/// <summary>
		/// JNI handle of the Java class itself, read from the peer table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the inherited Object machinery resolve members
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// level of the hierarchy corresponds to.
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected DatagramSocketClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe global::Java.Nio.Charset.Charset Charset {
			[Register ("getCharset", "()Ljava/nio/charset/Charset;", "GetGetCharsetHandler")]
			get {
				// The key joins the Java method name and its JNI signature; if either does not
				// match the Java class, the lookup fails when the call is made.
				const string __id = "getCharset.()Ljava/nio/charset/Charset;";
				// The Java call returns a local reference; the next line passes it to GetObject
				// with TransferLocalRef, so the wrapper takes it over and the local reference is
				// released, and a Java null gives a null result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCharset", "(Ljava/nio/charset/Charset;)V", "GetSetCharset_Ljava_nio_charset_Charset_Handler")]
			set {
				const string __id = "setCharset.(Ljava/nio/charset/Charset;)V";
				try {
					// A one-entry argument array on the stack, so the call allocates nothing on
					// the heap.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Charset is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle cannot be collected and freed while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCharset, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getCharset;
#pragma warning disable 0169
		static Delegate GetGetCharsetHandler ()
		{
			if (cb_getCharset == null)
				cb_getCharset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharset);
			return cb_getCharset;
		}

		/// <summary>
		/// Runs when Java calls getCharset: it finds the managed peer for the Java object, reads
		/// Charset (which may be overridden), and returns a new local reference to Java.
		/// </summary>
		static IntPtr n_GetCharset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame and must not be
			// released here.
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Charset becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Charset);
		}
#pragma warning restore 0169

		static Delegate cb_setCharset_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetSetCharset_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_setCharset_Ljava_nio_charset_Charset_ == null)
				cb_setCharset_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCharset_Ljava_nio_charset_Charset_);
			return cb_setCharset_Ljava_nio_charset_Charset_;
		}

		/// <summary>
		/// Java-to-managed path for setCharset; both references are borrowed from the call frame.
		/// </summary>
		static void n_SetCharset_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charset)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle gives a null Charset, which is assigned as is.
			global::Java.Nio.Charset.Charset charset = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_charset, JniHandleOwnership.DoNotTransfer);
			__this.Charset = charset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter-only and marked obsolete; it returns the charset's name as a string rather than a
		/// Charset object.
		/// </summary>
		[Obsolete ("deprecated")]
		public virtual unsafe string CharsetName {
			[Register ("getCharsetName", "()Ljava/lang/String;", "GetGetCharsetNameHandler")]
			get {
				const string __id = "getCharsetName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed string and releases the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCharsetName;
#pragma warning disable 0169
		[ObsoleteAttribute ()]
		static Delegate GetGetCharsetNameHandler ()
		{
			if (cb_getCharsetName == null)
				cb_getCharsetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharsetName);
			return cb_getCharsetName;
		}

		[ObsoleteAttribute ()]
		static IntPtr n_GetCharsetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed result, because Java needs a JNI
			// reference rather than a managed string.
			return JNIEnv.NewString (__this.CharsetName);
		}
#pragma warning restore 0169

		public virtual unsafe int DefaultTimeout {
			[Register ("getDefaultTimeout", "()I", "GetGetDefaultTimeoutHandler")]
			get {
				const string __id = "getDefaultTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setDefaultTimeout", "(I)V", "GetSetDefaultTimeout_IHandler")]
			set {
				const string __id = "setDefaultTimeout.(I)V";
				// An int argument needs no GC.KeepAlive, because no managed object's handle is
				// passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDefaultTimeout;
#pragma warning disable 0169
		static Delegate GetGetDefaultTimeoutHandler ()
		{
			if (cb_getDefaultTimeout == null)
				cb_getDefaultTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultTimeout);
			return cb_getDefaultTimeout;
		}

		/// <summary>
		/// The int result goes back to Java unchanged; no reference handling is needed for
		/// primitives.
		/// </summary>
		static int n_GetDefaultTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setDefaultTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetDefaultTimeout_IHandler ()
		{
			if (cb_setDefaultTimeout_I == null)
				cb_setDefaultTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultTimeout_I);
			return cb_setDefaultTimeout_I;
		}

		/// <summary>
		/// Java passes timeout as a plain int, which is forwarded to the managed setter and so to
		/// any override.
		/// </summary>
		static void n_SetDefaultTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefaultTimeout = timeout;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsOpen {
			[Register ("isOpen", "()Z", "GetIsOpenHandler")]
			get {
				const string __id = "isOpen.()Z";
				// The Java boolean result is returned as a managed bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isOpen;
#pragma warning disable 0169
		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen == null)
				cb_isOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpen);
			return cb_isOpen;
		}

		static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpen;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Net.InetAddress LocalAddress {
			[Register ("getLocalAddress", "()Ljava/net/InetAddress;", "GetGetLocalAddressHandler")]
			get {
				const string __id = "getLocalAddress.()Ljava/net/InetAddress;";
				// Same ownership pattern as Charset: a local reference taken over by the wrapper,
				// and null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocalAddress;
#pragma warning disable 0169
		static Delegate GetGetLocalAddressHandler ()
		{
			if (cb_getLocalAddress == null)
				cb_getLocalAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalAddress);
			return cb_getLocalAddress;
		}

		static IntPtr n_GetLocalAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null address becomes a zero handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.LocalAddress);
		}
#pragma warning restore 0169

		public virtual unsafe int LocalPort {
			[Register ("getLocalPort", "()I", "GetGetLocalPortHandler")]
			get {
				const string __id = "getLocalPort.()I";
				// Port number read through the Java getter, returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLocalPort;
#pragma warning disable 0169
		static Delegate GetGetLocalPortHandler ()
		{
			if (cb_getLocalPort == null)
				cb_getLocalPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalPort);
			return cb_getLocalPort;
		}

		static int n_GetLocalPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalPort;
		}
#pragma warning restore 0169

		public virtual unsafe int SoTimeout {
			[Register ("getSoTimeout", "()I", "GetGetSoTimeoutHandler")]
			get {
				const string __id = "getSoTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSoTimeout", "(I)V", "GetSetSoTimeout_IHandler")]
			set {
				const string __id = "setSoTimeout.(I)V";
				// As with DefaultTimeout, the int is passed by value and needs no lifetime
				// handling.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSoTimeout;
#pragma warning disable 0169
		static Delegate GetGetSoTimeoutHandler ()
		{
			if (cb_getSoTimeout == null)
				cb_getSoTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSoTimeout);
			return cb_getSoTimeout;
		}

		static int n_GetSoTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoTimeout;
		}
#pragma warning restore 0169

		static Delegate cb_setSoTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSoTimeout_IHandler ()
		{
			if (cb_setSoTimeout_I == null)
				cb_setSoTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSoTimeout_I);
			return cb_setSoTimeout_I;
		}

		static void n_SetSoTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoTimeout = timeout;
		}
#pragma warning restore 0169

		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// A method with no parameters passes a null argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The three Open overloads call three different Java open methods, told apart only by
		/// their JNI signatures ()V, (I)V and (ILjava/net/InetAddress;)V.
		/// </summary>
		[Register ("open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			const string __id = "open.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		[Register ("open", "(I)V", "GetOpen_IHandler")]
		public virtual unsafe void Open (int port)
		{
			const string __id = "open.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The port is passed exactly as given; no range check happens on the managed side.
			__args [0] = new JniArgumentValue (port);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_open_I;
#pragma warning disable 0169
		static Delegate GetOpen_IHandler ()
		{
			if (cb_open_I == null)
				cb_open_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Open_I);
			return cb_open_I;
		}

		static void n_Open_I (IntPtr jnienv, IntPtr native__this, int port)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open (port);
		}
#pragma warning restore 0169

		[Register ("open", "(ILjava/net/InetAddress;)V", "GetOpen_ILjava_net_InetAddress_Handler")]
		public virtual unsafe void Open (int port, global::Java.Net.InetAddress laddr)
		{
			const string __id = "open.(ILjava/net/InetAddress;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (port);
				// A null laddr is sent to Java as null.
				__args [1] = new JniArgumentValue ((laddr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) laddr).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps laddr alive until Java is done with its handle.
				global::System.GC.KeepAlive (laddr);
			}
		}

		static Delegate cb_open_ILjava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetOpen_ILjava_net_InetAddress_Handler ()
		{
			if (cb_open_ILjava_net_InetAddress_ == null)
				cb_open_ILjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Open_ILjava_net_InetAddress_);
			return cb_open_ILjava_net_InetAddress_;
		}

		/// <summary>
		/// Java-to-managed path for the two-argument open: port arrives as an int and laddr is
		/// borrowed, so a zero handle becomes null.
		/// </summary>
		static void n_Open_ILjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, int port, IntPtr native_laddr)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress laddr = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_laddr, JniHandleOwnership.DoNotTransfer);
			__this.Open (port, laddr);
		}
#pragma warning restore 0169

		[Register ("setDatagramSocketFactory", "(Lorg/apache/commons/net/DatagramSocketFactory;)V", "GetSetDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_Handler")]
		public virtual unsafe void SetDatagramSocketFactory (global::Org.Apache.Commons.Net.IDatagramSocketFactory factory)
		{
			const string __id = "setDatagramSocketFactory.(Lorg/apache/commons/net/DatagramSocketFactory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface reference is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException, while null is passed as a zero handle.
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (factory);
			}
		}

		static Delegate cb_setDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_;
#pragma warning disable 0169
		static Delegate GetSetDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_Handler ()
		{
			if (cb_setDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_ == null)
				cb_setDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_);
			return cb_setDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_;
		}

		static void n_SetDatagramSocketFactory_Lorg_apache_commons_net_DatagramSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_factory)
		{
			global::Org.Apache.Commons.Net.DatagramSocketClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DatagramSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with an interface type yields an object usable as IDatagramSocketFactory
			// for the Java reference, or null for a zero handle.
			global::Org.Apache.Commons.Net.IDatagramSocketFactory factory = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IDatagramSocketFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.SetDatagramSocketFactory (factory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DatagramSocketClient']/field[@name='_socketFactory_']"
		[Register ("_socketFactory_")]
		protected global::Org.Apache.Commons.Net.IDatagramSocketFactory SocketFactory {
			// Reads the Java field directly, not through a method, so no Java getter and no
			// managed override is involved.
			get {
				const string __id = "_socketFactory_.Lorg/apache/commons/net/DatagramSocketFactory;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IDatagramSocketFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_socketFactory_.Lorg/apache/commons/net/DatagramSocketFactory;";
				// Makes a new local reference to the value, or a zero handle for null, which
				// stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally, so repeated sets do not fill the JNI local reference
					// table, even when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DatagramSocketClient']/field[@name='_socket_']"
		[Register ("_socket_")]
		protected global::Java.Net.DatagramSocket Socket {
			// Direct field read with the same ownership as SocketFactory: the local reference is
			// taken over and released.
			get {
				const string __id = "_socket_.Ljava/net/DatagramSocket;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Net.DatagramSocket> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_socket_.Ljava/net/DatagramSocket;";
				// Same local reference handling as the SocketFactory setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DatagramSocketClient']/field[@name='_timeout_']"
		[Register ("_timeout_")]
		protected int Timeout {
			get {
				const string __id = "_timeout_.I";
				// Primitive field read straight from the Java object; there is no reference to
				// manage.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "_timeout_.I";
				// Writes the int field directly, with no Java setter or override involved.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DatagramSocketClient']/constructor[@name='DatagramSocketClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DatagramSocketClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this instance was bound to an existing Java object
			// before the body ran; returning then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Passing GetType() rather than this class lets a managed subclass be created as
				// its own Java type.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on this object; SetHandle takes over the new local reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

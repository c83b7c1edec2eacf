/*
 * Exposes a Java telnet client to C# by forwarding its constructors, properties and methods across
 * JNI to the Java object this wrapper is paired with. Outbound calls pack arguments into
 * stack-allocated JniArgumentValue slots, find the Java method in the shared _members table by a
 * "name.signature" key, and convert results back, for example turning Java streams into
 * System.IO.Stream. Inbound calls run the other way: each overridable member's Register attribute
 * names a Get…Handler that builds and caches a delegate to a static n_ method. That method finds
 * the managed peer for the Java object and calls the C# virtual, so managed overrides are reached
 * from Java. Local JNI references made for arguments are released in finally blocks, and
 * GC.KeepAlive keeps managed arguments reachable until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {
	/// <summary>
	/// Binds this class to the existing Java class of the same path. DoNotGenerateAcw tells the
	/// build not to emit a Java callable wrapper for it, because the Java class already exists.
	/// </summary>
	[Register ("org/apache/commons/net/telnet/TelnetClient", DoNotGenerateAcw=true)]
	public class TelnetClient : global::Org.Apache.Commons.Net.SocketClient {

		/// <summary>
		/// Reads the Java stream and wraps it as a .NET Stream, so callers use ordinary Read calls
		/// on data that comes from the Java object.
		/// </summary>
		public virtual unsafe global::System.IO.Stream? InputStream {
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				const string __id = "getInputStream.()Ljava/io/InputStream;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the local reference returned by the call to the wrapper. The
			// wrapper then owns it and frees it, so this code must not delete it as well.
			return Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		/// <summary>
		/// Mirror of InputStream for the write side. Writes to the returned Stream go to the Java
		/// output stream of the connection.
		/// </summary>
		public virtual unsafe global::System.IO.Stream? OutputStream {
			[Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
			get {
				const string __id = "getOutputStream.()Ljava/io/OutputStream;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed getInputStream path. It is built on the
		/// first request and reused after that.
		/// </summary>
		static Delegate? cb_getInputStream;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of InputStream. The runtime calls it when a managed
		/// subclass overrides the property and Java needs a native entry point for it.
		/// </summary>
		static Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInputStream);
			return cb_getInputStream;
		}

		/// <summary>
		/// Entry point when Java calls getInputStream on a managed subclass. DoNotTransfer leaves
		/// the incoming this-reference owned by the JNI caller, and the C# property's Stream is
		/// turned back into a Java input stream reference.
		/// </summary>
		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle yields a local reference. Java takes it as the return value, so it
			// is not deleted here.
			return Android.Runtime.InputStreamAdapter.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InputStream);
		}

		static Delegate? cb_getOutputStream;
#pragma warning disable 0169
		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_getOutputStream == null)
				cb_getOutputStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputStream);
			return cb_getOutputStream;
		}

		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			// Same round trip as n_GetInputStream, but through the output adapter, so a managed
			// Stream can serve as the Java OutputStream.
			return Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutputStream);
		}

		/// <summary>
		/// The JNI class handle for this Java class. It is declared new to hide the base
		/// SocketClient's class_ref, so code that uses this type gets the telnet class and not the
		/// parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the per-class member table. The runtime uses it to resolve method IDs for
			// calls made through this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's own Java class and managed
			// type. The runtime compares them with the instance's actual type when it chooses how
			// to dispatch a call on a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java instance. The runtime
		/// uses it when a Java reference must surface as this managed type.
		/// </summary>
		protected TelnetClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TelnetClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when the Java
			// side created the object and the runtime is activating this managed peer. Creating
			// another instance would leave one of them orphaned.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// wrapper class, not the plain base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor. That
				// way, callbacks into overridden virtuals during construction can already find
				// this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The int is forwarded unchanged to the Java constructor. No range check is done on the C#
		/// side, so any validation happens in Java.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public unsafe TelnetClient (int maxSubnegotiationLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			try {
				// One slot per Java parameter. The stack buffer only lives for this call, which is
				// enough because JNI copies the argument values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxSubnegotiationLength);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TelnetClient (string? termtype) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The C# string is copied into a new Java string whose local reference this
			// constructor owns and must free.
			IntPtr native_termtype = JNIEnv.NewString (termtype);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_termtype);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the Java string's local reference does not
				// leak. When termtype is null, no deletion is attempted.
				if (termtype != null) {
					JNIEnv.DeleteLocalRef (native_termtype);
				}
			}
		}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe TelnetClient (string? termtype, int maxSubnegotiationLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_termtype = JNIEnv.NewString (termtype);
			const string __id = "(Ljava/lang/String;I)V";
			try {
				// Two slots, in the order of the Java signature: the string reference first, then
				// the int. Swapping them would break the "(Ljava/lang/String;I)V" contract.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_termtype);
				__args [1] = new JniArgumentValue (maxSubnegotiationLength);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (termtype != null) {
					JNIEnv.DeleteLocalRef (native_termtype);
				}
			}
		}

		/// <summary>
		/// Both accessors go straight to Java on every access. No value is cached here, so a read
		/// always reflects the Java object's current flag.
		/// </summary>
		public virtual unsafe bool ReaderThread {
			[Register ("getReaderThread", "()Z", "GetGetReaderThreadHandler")]
			get {
				const string __id = "getReaderThread.()Z";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
			[Register ("setReaderThread", "(Z)V", "GetSetReaderThread_ZHandler")]
			set {
				const string __id = "setReaderThread.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The C# bool is marshalled as a JNI boolean to match the "(Z)V" signature.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
			}
		}

		static Delegate? cb_getReaderThread;
#pragma warning disable 0169
		static Delegate GetGetReaderThreadHandler ()
		{
			if (cb_getReaderThread == null)
				cb_getReaderThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetReaderThread);
			return cb_getReaderThread;
		}

		/// <summary>
		/// Inbound getter for subclasses. The JNI boolean result comes from the managed property,
		/// which may be an override.
		/// </summary>
		static bool n_GetReaderThread (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReaderThread;
		}

		static Delegate? cb_setReaderThread_Z;
#pragma warning disable 0169
		static Delegate GetSetReaderThread_ZHandler ()
		{
			if (cb_setReaderThread_Z == null)
				cb_setReaderThread_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReaderThread_Z);
			return cb_setReaderThread_Z;
		}

		/// <summary>
		/// Inbound setter. The value Java passes is assigned through the managed property, so an
		/// overriding setter sees it.
		/// </summary>
		static void n_SetReaderThread_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReaderThread = flag;
		}

		/// <summary>
		/// Overrides the base hook by invoking the Java method of the same name, so the Java
		/// class's own connect handling runs for this object. A further managed override is reached
		/// from Java through n__connectAction_.
		/// </summary>
		[Register ("_connectAction_", "()V", "Get_connectAction_Handler")]
		protected override unsafe void _connectAction_ ()
		{
			const string __id = "_connectAction_.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		static Delegate? cb__connectAction_;
#pragma warning disable 0169
		static Delegate Get_connectAction_Handler ()
		{
			if (cb__connectAction_ == null)
				cb__connectAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n__connectAction_);
			return cb__connectAction_;
		}

		static void n__connectAction_ (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java-side call of the hook to the managed virtual, which may be a subclass
			// override.
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!._connectAction_ ();
		}

		[Register ("addOptionHandler", "(Lorg/apache/commons/net/telnet/TelnetOptionHandler;)V", "GetAddOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_Handler")]
		public virtual unsafe void AddOptionHandler (global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler? opthand)
		{
			const string __id = "addOptionHandler.(Lorg/apache/commons/net/telnet/TelnetOptionHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent to Java as a null reference (IntPtr.Zero). Otherwise the
				// existing Java handle is passed without making a new reference.
				__args [0] = new JniArgumentValue ((opthand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opthand).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed handler reachable until Java has returned, so its handle stays
				// valid for the whole call.
				global::System.GC.KeepAlive (opthand);
			}
		}

		static Delegate? cb_addOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_;
#pragma warning disable 0169
		static Delegate GetAddOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_Handler ()
		{
			if (cb_addOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_ == null)
				cb_addOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_);
			return cb_addOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_;
		}

		static void n_AddOptionHandler_Lorg_apache_commons_net_telnet_TelnetOptionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opthand)
		{
			global::Org.Apache.Commons.Net.Telnet.TelnetClient __this = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handler argument may be null. GetObject then yields null, which is passed to the
			// managed method unchanged.
			global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler? opthand = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (native_opthand, JniHandleOwnership.DoNotTransfer);
			__this.AddOptionHandler (opthand);
		}

		/// <summary>
		/// Only the integer option code crosses to Java, with no check here. What happens for an
		/// unknown code is decided on the Java side.
		/// </summary>
		[Register ("deleteOptionHandler", "(I)V", "GetDeleteOptionHandler_IHandler")]
		public virtual unsafe void DeleteOptionHandler (int optcode)
		{
			const string __id = "deleteOptionHandler.(I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (optcode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
		}

		static Delegate? cb_deleteOptionHandler_I;
#pragma warning disable 0169
		static Delegate GetDeleteOptionHandler_IHandler ()
		{
			if (cb_deleteOptionHandler_I == null)
				cb_deleteOptionHandler_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DeleteOptionHandler_I);
			return cb_deleteOptionHandler_I;
		}

		static void n_DeleteOptionHandler_I (IntPtr jnienv, IntPtr native__this, int optcode)
		{
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteOptionHandler (optcode);
		}

		/// <summary>
		/// Asks Java whether the given option is enabled on the local end. The result is read fresh
		/// on every call.
		/// </summary>
		[Register ("getLocalOptionState", "(I)Z", "GetGetLocalOptionState_IHandler")]
		public virtual unsafe bool GetLocalOptionState (int option)
		{
			const string __id = "getLocalOptionState.(I)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
		}

		static Delegate? cb_getLocalOptionState_I;
#pragma warning disable 0169
		static Delegate GetGetLocalOptionState_IHandler ()
		{
			if (cb_getLocalOptionState_I == null)
				cb_getLocalOptionState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetLocalOptionState_I);
			return cb_getLocalOptionState_I;
		}

		static bool n_GetLocalOptionState_I (IntPtr jnienv, IntPtr native__this, int option)
		{
			return Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLocalOptionState (option);
		}

		/// <summary>
		/// Same as GetLocalOptionState, but for the remote end of the connection.
		/// </summary>
		[Register ("getRemoteOptionState", "(I)Z", "GetGetRemoteOptionState_IHandler")]
		public virtual unsafe bool GetRemoteOptionState (int option)
		{
			const string __id = "getRemoteOptionState.(I)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
		}

		static Delegate? cb_getRemoteOptionState_I;
#pragma warning disable 0169
		static Delegate GetGetRemoteOptionState_IHandler ()
		{
			if (cb_getRemoteOptionState_I == null)
				cb_getRemoteOptionState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetRemoteOptionState_I);
			return cb_getRemoteOptionState_I;
		}

		static bool n_GetRemoteOptionState_I (IntPtr jnienv, IntPtr native__this, int option)
		{
			return Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetRemoteOptionState (option);
		}

		[Register ("registerInputListener", "(Lorg/apache/commons/net/telnet/TelnetInputListener;)V", "GetRegisterInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_Handler")]
		public virtual unsafe void RegisterInputListener (global::Org.Apache.Commons.Net.Telnet.ITelnetInputListener? listener)
		{
			const string __id = "registerInputListener.(Lorg/apache/commons/net/telnet/TelnetInputListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java.Lang.Object to have a handle. An implementation of
				// the interface that does not derive from it fails this cast with
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed peer alive across the call. After that, Java's own
				// reference is what keeps the Java side alive.
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_registerInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_;
#pragma warning disable 0169
		static Delegate GetRegisterInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_Handler ()
		{
			if (cb_registerInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_ == null)
				cb_registerInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_);
			return cb_registerInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_;
		}

		static void n_RegisterInputListener_Lorg_apache_commons_net_telnet_TelnetInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Apache.Commons.Net.Telnet.TelnetClient __this = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is looked up as the interface type. A Java implementation without a
			// managed peer is wrapped so the managed method can still call it.
			global::Org.Apache.Commons.Net.Telnet.ITelnetInputListener? listener = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.ITelnetInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterInputListener (listener);
		}

		[Register ("registerNotifHandler", "(Lorg/apache/commons/net/telnet/TelnetNotificationHandler;)V", "GetRegisterNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_Handler")]
		public virtual unsafe void RegisterNotifHandler (global::Org.Apache.Commons.Net.Telnet.ITelnetNotificationHandler? notifhand)
		{
			const string __id = "registerNotifHandler.(Lorg/apache/commons/net/telnet/TelnetNotificationHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as RegisterInputListener: the handler must derive from
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((notifhand == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notifhand).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (notifhand);
			}
		}

		static Delegate? cb_registerNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_;
#pragma warning disable 0169
		static Delegate GetRegisterNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_Handler ()
		{
			if (cb_registerNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_ == null)
				cb_registerNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_);
			return cb_registerNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_;
		}

		static void n_RegisterNotifHandler_Lorg_apache_commons_net_telnet_TelnetNotificationHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notifhand)
		{
			global::Org.Apache.Commons.Net.Telnet.TelnetClient __this = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Telnet.ITelnetNotificationHandler? notifhand = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.ITelnetNotificationHandler> (native_notifhand, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed virtual, so an overriding subclass sees registrations made
			// from Java.
			__this.RegisterNotifHandler (notifhand);
		}

		[Register ("registerSpyStream", "(Ljava/io/OutputStream;)V", "GetRegisterSpyStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void RegisterSpyStream (global::System.IO.Stream? spystream)
		{
			// The .NET stream is adapted into a Java OutputStream, and a local reference to it is
			// made for this call only.
			IntPtr native_spystream = Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (spystream);
			const string __id = "registerSpyStream.(Ljava/io/OutputStream;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_spystream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is freed after the call. Java keeps whatever reference it
				// took while registering, and no deletion is attempted for a null stream.
				if (spystream != null) {
					JNIEnv.DeleteLocalRef (native_spystream);
				}
				global::System.GC.KeepAlive (spystream);
			}
		}

		static Delegate? cb_registerSpyStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetRegisterSpyStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_registerSpyStream_Ljava_io_OutputStream_ == null)
				cb_registerSpyStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterSpyStream_Ljava_io_OutputStream_);
			return cb_registerSpyStream_Ljava_io_OutputStream_;
		}

		static void n_RegisterSpyStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spystream)
		{
			global::Org.Apache.Commons.Net.Telnet.TelnetClient __this = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java stream is wrapped as a .NET Stream. DoNotTransfer leaves the incoming
			// reference with the JNI caller.
			global::System.IO.Stream? spystream = Android.Runtime.OutputStreamInvoker.FromJniHandle (native_spystream, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSpyStream (spystream);
		}

		/// <summary>
		/// The timeout is passed as a Java long, and its unit is whatever the Java method expects.
		/// The boolean result comes straight from Java.
		/// </summary>
		[Register ("sendAYT", "(J)Z", "GetSendAYT_JHandler")]
		public virtual unsafe bool SendAYT (long timeout)
		{
			const string __id = "sendAYT.(J)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
		}

		static Delegate? cb_sendAYT_J;
#pragma warning disable 0169
		static Delegate GetSendAYT_JHandler ()
		{
			if (cb_sendAYT_J == null)
				cb_sendAYT_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_SendAYT_J);
			return cb_sendAYT_J;
		}

		/// <summary>
		/// Inbound form of SendAYT. It returns the managed result, possibly from an override, as a
		/// JNI boolean.
		/// </summary>
		static bool n_SendAYT_J (IntPtr jnienv, IntPtr native__this, long timeout)
		{
			return Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendAYT (timeout);
		}

		[Register ("sendCommand", "(B)V", "GetSendCommand_BHandler")]
		public virtual unsafe void SendCommand (sbyte command)
		{
			const string __id = "sendCommand.(B)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (command);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
		}

		static Delegate? cb_sendCommand_B;
#pragma warning disable 0169
		static Delegate GetSendCommand_BHandler ()
		{
			if (cb_sendCommand_B == null)
				cb_sendCommand_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_SendCommand_B);
			return cb_sendCommand_B;
		}

		static void n_SendCommand_B (IntPtr jnienv, IntPtr native__this, sbyte command)
		{
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SendCommand (command);
		}

		[Register ("sendSubnegotiation", "([I)V", "GetSendSubnegotiation_arrayIHandler")]
		public virtual unsafe void SendSubnegotiation (int[]? message)
		{
			// Copies the managed ints into a new Java int array that this method owns.
			IntPtr native_message = JNIEnv.NewArray (message);
			const string __id = "sendSubnegotiation.([I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (message != null) {
					// Copies the Java array back into the caller's array after the call, so any
					// change Java made is visible in C#. The local reference is then deleted. Both
					// steps are skipped for a null message.
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				global::System.GC.KeepAlive (message);
			}
		}

		static Delegate? cb_sendSubnegotiation_arrayI;
#pragma warning disable 0169
		static Delegate GetSendSubnegotiation_arrayIHandler ()
		{
			if (cb_sendSubnegotiation_arrayI == null)
				cb_sendSubnegotiation_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendSubnegotiation_arrayI);
			return cb_sendSubnegotiation_arrayI;
		}

		static void n_SendSubnegotiation_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Org.Apache.Commons.Net.Telnet.TelnetClient __this = Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a managed copy of the Java array. Changes made by the managed method are
			// written back into the Java array afterwards.
			int[]? message = (int[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SendSubnegotiation (message);
			// Write-back is skipped for a null array, which has no Java elements to update.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}

		[Register ("stopSpyStream", "()V", "GetStopSpyStreamHandler")]
		public virtual unsafe void StopSpyStream ()
		{
			const string __id = "stopSpyStream.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		static Delegate? cb_stopSpyStream;
#pragma warning disable 0169
		static Delegate GetStopSpyStreamHandler ()
		{
			if (cb_stopSpyStream == null)
				cb_stopSpyStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopSpyStream);
			return cb_stopSpyStream;
		}

		static void n_StopSpyStream (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopSpyStream ();
		}

		[Register ("unregisterInputListener", "()V", "GetUnregisterInputListenerHandler")]
		public virtual unsafe void UnregisterInputListener ()
		{
			const string __id = "unregisterInputListener.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		static Delegate? cb_unregisterInputListener;
#pragma warning disable 0169
		static Delegate GetUnregisterInputListenerHandler ()
		{
			if (cb_unregisterInputListener == null)
				cb_unregisterInputListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterInputListener);
			return cb_unregisterInputListener;
		}

		static void n_UnregisterInputListener (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UnregisterInputListener ();
		}

		[Register ("unregisterNotifHandler", "()V", "GetUnregisterNotifHandlerHandler")]
		public virtual unsafe void UnregisterNotifHandler ()
		{
			const string __id = "unregisterNotifHandler.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		static Delegate? cb_unregisterNotifHandler;
#pragma warning disable 0169
		static Delegate GetUnregisterNotifHandlerHandler ()
		{
			if (cb_unregisterNotifHandler == null)
				cb_unregisterNotifHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterNotifHandler);
			return cb_unregisterNotifHandler;
		}

		static void n_UnregisterNotifHandler (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UnregisterNotifHandler ();
		}

		/// <summary>
		/// The single member table for this class. It resolves and caches the Java method IDs named
		/// by the "name.signature" keys above. It is static so every instance shares one set of
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetClient", typeof (TelnetClient));
	}
}

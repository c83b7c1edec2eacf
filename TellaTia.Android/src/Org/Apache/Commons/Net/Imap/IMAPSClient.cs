/*
 * Exposes the Java class org.apache.commons.net.imap.IMAPSClient to C# as a subclass of
 * IMAPClient. Every constructor, property and method forwards across JNI through the shared static
 * _members table, looking Java members up by "name.signature" strings. The calls also run the
 * other way. Each Java-overridable method has a lazily cached static delegate and an n_ callback,
 * so Java code that calls these virtual methods on a C# subclass reaches the C# override.
 * Constructors create the Java object only when no handle is bound yet. Arguments that wrap Java
 * objects are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Imap {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAPSClient", DoNotGenerateAcw=true)]
	public class IMAPSClient : global::Org.Apache.Commons.Net.Imap.IMAPClient {
		/// <summary>
		/// Both constants mirror the Java static fields named in their Register attributes; being
		/// const, their values are copied into any assembly that reads them, so a change here only
		/// reaches callers after they are rebuilt.
		/// </summary>
		[Register ("DEFAULT_IMAPS_PORT")]
		public const int DefaultImapsPort = 993;

		[Register ("DEFAULT_PROTOCOL")]
		public const string DefaultProtocol = "TLS";

		/// <summary>
		/// Handle of the Java class object, taken from _members, for code in this assembly that
		/// needs the raw class reference rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes member lookups done by base-class code resolve
		/// against org/apache/commons/net/imap/IMAPSClient rather than the IMAPClient table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this type to the runtime, taken from the same _members
		/// table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the C# type _members was registered with, which
		/// is IMAPSClient itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected IMAPSClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IMAPSClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a Java object was
			// already bound to this instance, for example when Java code created it; creating a
			// second object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives GetType() rather than IMAPSClient, so a C# subclass
			// gets a Java object of its own registered class, not a plain IMAPSClient.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so the
			// pairing already exists if that constructor calls back into overridden methods;
			// TransferLocalRef hands the local reference to this wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor matching the "()V" signature; the signature string must
			// match the one used in StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe IMAPSClient (bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack for this call only; JniArgumentValue wraps
			// the bool as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@implicit);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(ZLjavax/net/ssl/SSLContext;)V", "")]
		public unsafe IMAPSClient (bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@implicit);
				// A null context is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's existing handle is passed without creating a new reference.
				__args [1] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// Keeps the managed context wrapper reachable until the Java constructor has
				// returned, so its handle cannot be released while Java is still using it; this
				// sits in finally so it also covers a thrown exception.
				GC.KeepAlive (ctx);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe IMAPSClient (string? proto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a Java string local reference from proto; a null proto gives a
			// zero handle, which Java sees as a null argument.
			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_proto);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local string reference in finally so it is freed even when the Java
				// constructor throws; the Java object keeps its own reference if it stored the
				// string.
				JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe IMAPSClient (string? proto, bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", "")]
		public unsafe IMAPSClient (string? proto, bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same steps as the two-argument string constructor, with the context appended as the
			// third JNI argument in the order the signature gives: String, boolean, SSLContext.
			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				__args [2] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proto);
				// Both cleanups run on every exit path: the temporary Java string is deleted and
				// the context wrapper stays alive until after the call.
				GC.KeepAlive (ctx);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/constructor[@name='IMAPSClient' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(Ljavax/net/ssl/SSLContext;)V", "")]
		public unsafe IMAPSClient (global::Javax.Net.Ssl.SSLContext? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only one argument, the context handle, with null mapped to IntPtr.Zero as in the
				// other SSLContext constructors.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the isEndpointCheckingEnabled callback; it stays null until the
		/// runtime first asks for the handler and is reused afterwards.
		/// </summary>
		static Delegate? cb_isEndpointCheckingEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute; the runtime calls it by
		/// name to obtain the native entry point when registering a C# subclass with Java.
		/// </summary>
		static Delegate GetIsEndpointCheckingEnabledHandler ()
		{
			if (cb_isEndpointCheckingEnabled == null)
				cb_isEndpointCheckingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEndpointCheckingEnabled);
			return cb_isEndpointCheckingEnabled;
		}

		/// <summary>
		/// Entry point Java calls for isEndpointCheckingEnabled on a C# subclass; it finds the
		/// managed peer and reads the virtual property, so a C# override runs.
		/// </summary>
		static bool n_IsEndpointCheckingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the
			// null-forgiving operator assumes the peer can always be found for a live this
			// pointer.
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndpointCheckingEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setEndpointCheckingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEndpointCheckingEnabled_ZHandler ()
		{
			if (cb_setEndpointCheckingEnabled_Z == null)
				cb_setEndpointCheckingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEndpointCheckingEnabled_Z);
			return cb_setEndpointCheckingEnabled_Z;
		}

		/// <summary>
		/// Setter callback: the Java boolean arrives already converted to bool and is assigned
		/// through the virtual property, which dispatches to any C# override.
		/// </summary>
		static void n_SetEndpointCheckingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndpointCheckingEnabled = enable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java isEndpointCheckingEnabled/setEndpointCheckingEnabled pair onto one
		/// property; both accessors call Java virtually, so a Java-side override also takes effect.
		/// </summary>
		public virtual unsafe bool EndpointCheckingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='isEndpointCheckingEnabled' and count(parameter)=0]"
			[Register ("isEndpointCheckingEnabled", "()Z", "GetIsEndpointCheckingEnabledHandler")]
			get {
				const string __id = "isEndpointCheckingEnabled.()Z";

				// No arguments are needed, so null stands in for the argument pointer; the Java
				// boolean comes back as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='setEndpointCheckingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEndpointCheckingEnabled", "(Z)V", "GetSetEndpointCheckingEnabled_ZHandler")]
			set {
				const string __id = "setEndpointCheckingEnabled.(Z)V";

				// The new value travels as a single JNI boolean argument in a one-slot stack
				// buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same lazy-cache pattern as the endpoint-checking callbacks, here for the
		/// getHostnameVerifier handler.
		/// </summary>
		static Delegate? cb_getHostnameVerifier;
#pragma warning disable 0169
		static Delegate GetGetHostnameVerifierHandler ()
		{
			if (cb_getHostnameVerifier == null)
				cb_getHostnameVerifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHostnameVerifier);
			return cb_getHostnameVerifier;
		}

		static IntPtr n_GetHostnameVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a new local reference to the returned
			// verifier, or zero for null, so the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.HostnameVerifier);
		}
#pragma warning restore 0169

		static Delegate? cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
#pragma warning disable 0169
		static Delegate GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler ()
		{
			if (cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ == null)
				cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_);
			return cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
		}

		static void n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newHostnameVerifier)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming verifier handle is wrapped without taking ownership; a zero handle
			// yields null, which is passed on to the setter unchanged.
			global::Javax.Net.Ssl.IHostnameVerifier? newHostnameVerifier = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (native_newHostnameVerifier, JniHandleOwnership.DoNotTransfer);
			__this.HostnameVerifier = newHostnameVerifier;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getHostnameVerifier/setHostnameVerifier pair; values are any Java object
		/// implementing javax.net.ssl.HostnameVerifier, or null.
		/// </summary>
		public virtual unsafe global::Javax.Net.Ssl.IHostnameVerifier? HostnameVerifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='getHostnameVerifier' and count(parameter)=0]"
			[Register ("getHostnameVerifier", "()Ljavax/net/ssl/HostnameVerifier;", "GetGetHostnameVerifierHandler")]
			get {
				const string __id = "getHostnameVerifier.()Ljavax/net/ssl/HostnameVerifier;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference from the
				// call, so nothing leaks; a Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='setHostnameVerifier' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.HostnameVerifier']]"
			[Register ("setHostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)V", "GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
			set {
				const string __id = "setHostnameVerifier.(Ljavax/net/ssl/HostnameVerifier;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object assumes every IHostnameVerifier implementation
					// is a Java-backed object with a handle; null is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the verifier wrapper alive until setHostnameVerifier returns, even if
					// the call throws.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTrustManager, filled the first time the runtime asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_getTrustManager;
#pragma warning disable 0169
		static Delegate GetGetTrustManagerHandler ()
		{
			if (cb_getTrustManager == null)
				cb_getTrustManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrustManager);
			return cb_getTrustManager;
		}

		static IntPtr n_GetTrustManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TrustManager);
		}
#pragma warning restore 0169

		static Delegate? cb_setTrustManager_Ljavax_net_ssl_TrustManager_;
#pragma warning disable 0169
		static Delegate GetSetTrustManager_Ljavax_net_ssl_TrustManager_Handler ()
		{
			if (cb_setTrustManager_Ljavax_net_ssl_TrustManager_ == null)
				cb_setTrustManager_Ljavax_net_ssl_TrustManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrustManager_Ljavax_net_ssl_TrustManager_);
			return cb_setTrustManager_Ljavax_net_ssl_TrustManager_;
		}

		/// <summary>
		/// Mirrors the hostname-verifier setter callback: wraps the incoming handle without
		/// ownership and assigns through the virtual property.
		/// </summary>
		static void n_SetTrustManager_Ljavax_net_ssl_TrustManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newTrustManager)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Net.Ssl.ITrustManager? newTrustManager = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.ITrustManager> (native_newTrustManager, JniHandleOwnership.DoNotTransfer);
			__this.TrustManager = newTrustManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getTrustManager/setTrustManager pair; the value may be null, which
		/// crosses JNI as a zero handle in both directions.
		/// </summary>
		public virtual unsafe global::Javax.Net.Ssl.ITrustManager? TrustManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='getTrustManager' and count(parameter)=0]"
			[Register ("getTrustManager", "()Ljavax/net/ssl/TrustManager;", "GetGetTrustManagerHandler")]
			get {
				const string __id = "getTrustManager.()Ljavax/net/ssl/TrustManager;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with HostnameVerifier, the wrapper takes ownership of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.ITrustManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='setTrustManager' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.TrustManager']]"
			[Register ("setTrustManager", "(Ljavax/net/ssl/TrustManager;)V", "GetSetTrustManager_Ljavax_net_ssl_TrustManager_Handler")]
			set {
				const string __id = "setTrustManager.(Ljavax/net/ssl/TrustManager;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as IntPtr.Zero; otherwise the existing handle of the trust
					// manager wrapper is passed directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the execTLS callback, created on first request like the others.
		/// </summary>
		static Delegate? cb_execTLS;
#pragma warning disable 0169
		static Delegate GetExecTLSHandler ()
		{
			if (cb_execTLS == null)
				cb_execTLS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExecTLS);
			return cb_execTLS;
		}

		/// <summary>
		/// Lets Java reach a C# override of ExecTLS; the bool it returns goes back to Java
		/// unchanged.
		/// </summary>
		static bool n_ExecTLS (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExecTLS ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='execTLS' and count(parameter)=0]"
		[Register ("execTLS", "()Z", "GetExecTLSHandler")]
		public virtual unsafe bool ExecTLS ()
		{
			// Invokes Java execTLS virtually and returns its boolean result as is; any Java
			// exception raised by the call surfaces to the caller.
			const string __id = "execTLS.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the getEnabledCipherSuites callback.
		/// </summary>
		static Delegate? cb_getEnabledCipherSuites;
#pragma warning disable 0169
		static Delegate GetGetEnabledCipherSuitesHandler ()
		{
			if (cb_getEnabledCipherSuites == null)
				cb_getEnabledCipherSuites = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledCipherSuites);
			return cb_getEnabledCipherSuites;
		}

		static IntPtr n_GetEnabledCipherSuites (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed string array into a new Java String[] for the caller; a
			// null result becomes a Java null.
			return JNIEnv.NewArray (__this.GetEnabledCipherSuites ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='getEnabledCipherSuites' and count(parameter)=0]"
		[Register ("getEnabledCipherSuites", "()[Ljava/lang/String;", "GetGetEnabledCipherSuitesHandler")]
		public virtual unsafe string[]? GetEnabledCipherSuites ()
		{
			const string __id = "getEnabledCipherSuites.()[Ljava/lang/String;";

			// The Java String[] comes back as a local reference held in __rm.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies each element into a new managed string[] and, with TransferLocalRef,
			// releases the Java reference; a Java null yields null.
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getEnabledProtocols;
#pragma warning disable 0169
		static Delegate GetGetEnabledProtocolsHandler ()
		{
			if (cb_getEnabledProtocols == null)
				cb_getEnabledProtocols = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledProtocols);
			return cb_getEnabledProtocols;
		}

		static IntPtr n_GetEnabledProtocols (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEnabledProtocols ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='getEnabledProtocols' and count(parameter)=0]"
		[Register ("getEnabledProtocols", "()[Ljava/lang/String;", "GetGetEnabledProtocolsHandler")]
		public virtual unsafe string[]? GetEnabledProtocols ()
		{
			// Same conversion as GetEnabledCipherSuites, for the getEnabledProtocols array.
			const string __id = "getEnabledProtocols.()[Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_setEnabledCipherSuites_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnabledCipherSuites_arrayLjava_lang_String_Handler ()
		{
			if (cb_setEnabledCipherSuites_arrayLjava_lang_String_ == null)
				cb_setEnabledCipherSuites_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledCipherSuites_arrayLjava_lang_String_);
			return cb_setEnabledCipherSuites_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses for setEnabledCipherSuites on a C# subclass; the array is copied
		/// in both directions around the managed call.
		/// </summary>
		static void n_SetEnabledCipherSuites_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cipherSuites)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a managed copy of the Java array without taking ownership of the caller's
			// reference; a null Java array gives null.
			string[]? cipherSuites = (string[]?) JNIEnv.GetArray (native_cipherSuites, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetEnabledCipherSuites (cipherSuites);
			// Copies the managed elements back into the caller's Java array, so changes the
			// override made to elements are visible to Java; skipped when there is no array.
			if (cipherSuites != null)
				JNIEnv.CopyArray (cipherSuites, native_cipherSuites);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='setEnabledCipherSuites' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setEnabledCipherSuites", "([Ljava/lang/String;)V", "GetSetEnabledCipherSuites_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetEnabledCipherSuites (string?[]? cipherSuites)
		{
			const string __id = "setEnabledCipherSuites.([Ljava/lang/String;)V";

			// NewArray builds a fresh Java String[] with the same elements; for {"A", "B"} that is
			// a two-slot Java array holding copies of both strings.
			IntPtr native_cipherSuites = JNIEnv.NewArray (cipherSuites);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cipherSuites);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// A null managed array produces no Java array, so there is nothing to copy back or
				// delete.
				if (cipherSuites != null) {
					// Copies the Java array back into the caller's array after the call, so any
					// element the Java method replaced shows up in the managed array too.
					JNIEnv.CopyArray (native_cipherSuites, cipherSuites);
					// Frees the temporary Java array in finally, on both success and exception;
					// only the copy-back above carries results out.
					JNIEnv.DeleteLocalRef (native_cipherSuites);
				}

				// Keeps the managed array reachable until all copying is done.
				GC.KeepAlive (cipherSuites);
			}
		}

		static Delegate? cb_setEnabledProtocols_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnabledProtocols_arrayLjava_lang_String_Handler ()
		{
			if (cb_setEnabledProtocols_arrayLjava_lang_String_ == null)
				cb_setEnabledProtocols_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledProtocols_arrayLjava_lang_String_);
			return cb_setEnabledProtocols_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Protocol counterpart of the cipher-suite callback: converts the Java array, calls the
		/// virtual setter, then copies the elements back.
		/// </summary>
		static void n_SetEnabledProtocols_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocolVersions)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? protocolVersions = (string[]?) JNIEnv.GetArray (native_protocolVersions, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetEnabledProtocols (protocolVersions);
			if (protocolVersions != null)
				JNIEnv.CopyArray (protocolVersions, native_protocolVersions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='setEnabledProtocols' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setEnabledProtocols", "([Ljava/lang/String;)V", "GetSetEnabledProtocols_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetEnabledProtocols (string?[]? protocolVersions)
		{
			const string __id = "setEnabledProtocols.([Ljava/lang/String;)V";

			// Same round trip as SetEnabledCipherSuites: a temporary Java array is created,
			// passed, copied back into protocolVersions and deleted.
			IntPtr native_protocolVersions = JNIEnv.NewArray (protocolVersions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocolVersions);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// A null array skips both the copy-back and the delete, since NewArray produced no
				// Java array to release.
				if (protocolVersions != null) {
					JNIEnv.CopyArray (native_protocolVersions, protocolVersions);
					JNIEnv.DeleteLocalRef (native_protocolVersions);
				}

				GC.KeepAlive (protocolVersions);
			}
		}

		/// <summary>
		/// Cached delegate for the setKeyManager callback; this type shows only a setter for the
		/// key manager, with no matching getter.
		/// </summary>
		static Delegate? cb_setKeyManager_Ljavax_net_ssl_KeyManager_;
#pragma warning disable 0169
		static Delegate GetSetKeyManager_Ljavax_net_ssl_KeyManager_Handler ()
		{
			if (cb_setKeyManager_Ljavax_net_ssl_KeyManager_ == null)
				cb_setKeyManager_Ljavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyManager_Ljavax_net_ssl_KeyManager_);
			return cb_setKeyManager_Ljavax_net_ssl_KeyManager_;
		}

		static void n_SetKeyManager_Ljavax_net_ssl_KeyManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newKeyManager)
		{
			global::Org.Apache.Commons.Net.Imap.IMAPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle becomes null and is forwarded to SetKeyManager unchanged.
			global::Javax.Net.Ssl.IKeyManager? newKeyManager = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (native_newKeyManager, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyManager (newKeyManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPSClient']/method[@name='setKeyManager' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.KeyManager']]"
		[Register ("setKeyManager", "(Ljavax/net/ssl/KeyManager;)V", "GetSetKeyManager_Ljavax_net_ssl_KeyManager_Handler")]
		public virtual unsafe void SetKeyManager (global::Javax.Net.Ssl.IKeyManager? newKeyManager)
		{
			const string __id = "setKeyManager.(Ljavax/net/ssl/KeyManager;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The key manager's existing handle is passed directly, with null sent as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((newKeyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newKeyManager).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (newKeyManager);
			}
		}

		/// <summary>
		/// Single per-type table through which every call above resolves Java methods and
		/// constructors; the JNI class name and the C# type given here must name the same class, or
		/// every lookup would resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPSClient", typeof (global::Org.Apache.Commons.Net.Imap.IMAPSClient));
	}
}

/*
 * Wraps a Java IMAP client class so managed code can construct it, call its two boolean
 * authentication methods across JNI, and use its nested enum of authentication mechanisms. Each
 * constructor asks the shared _members table to create a Java instance with a matching signature,
 * takes ownership of the returned reference, and then finishes creation. When Java calls auth or
 * authenticate on an object whose managed type overrides them, the runtime gets a delegate from
 * the Get…Handler methods, and the n_ methods turn the raw JNI handles back into managed objects
 * before calling the managed method. Every outgoing call makes Java strings for its string
 * arguments and deletes those local references in a finally block, whether the call returns or
 * throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Imap {
	[global::Android.Runtime.Register ("org/apache/commons/net/imap/AuthenticatingIMAPClient", DoNotGenerateAcw=true)]
	public class AuthenticatingIMAPClient : global::Org.Apache.Commons.Net.Imap.IMAPSClient {

		/// <summary>
		/// Cached callback delegate for auth. It stays null until the handler getter first runs,
		/// and is then reused for every later binding.
		/// </summary>
		static Delegate? cb_auth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Auth; the runtime calls it to get the function Java
		/// invokes when a managed subclass overrides Auth. The cast to _JniMarshal_PPLLL_Z fixes
		/// the native shape: env and object pointers, three reference arguments, and a boolean
		/// result.
		/// </summary>
		static Delegate GetAuth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_auth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_auth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Auth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_);
			return cb_auth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: every argument arrives as a raw JNI handle owned by the Java
		/// caller. DoNotTransfer means the managed side only reads them and must not delete them.
		/// The null-forgiving operators only silence warnings, so a Java null argument still
		/// arrives as null.
		/// </summary>
		static bool n_Auth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_username, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD? method = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (native_method, JniHandleOwnership.DoNotTransfer);
			string? username = Android.Runtime.JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual Auth, so the managed override runs and its bool goes back
			// to Java as the native boolean result.
			bool __ret = __this.Auth (method!, username!, password!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for authenticate, created on first request and then reused, in
		/// the same way as the auth cache above.
		/// </summary>
		static Delegate? cb_authenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Authenticate; it gives the runtime the native
		/// function used when a managed subclass overrides Authenticate.
		/// </summary>
		static Delegate GetAuthenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_authenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_authenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Authenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_);
			return cb_authenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java caller's handles for authenticate without taking ownership, in the
		/// same way as the auth callback.
		/// </summary>
		static bool n_Authenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_username, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD? method = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (native_method, JniHandleOwnership.DoNotTransfer);
			string? username = Android.Runtime.JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of Authenticate is what actually answers Java.
			bool __ret = __this.Authenticate (method!, username!, password!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every constructor, method lookup
		/// and class handle in this type goes through this one instance, keyed by "name.signature"
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/AuthenticatingIMAPClient", typeof (AuthenticatingIMAPClient));

		/// <summary>
		/// Hides the base class's class_ref so code in this assembly gets this exact Java class
		/// rather than the parent IMAPS client class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery this class's member table, so inherited helpers resolve
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, tells the base peer machinery which Java class and managed type mark
		/// the boundary of this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected AuthenticatingIMAPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AuthenticatingIMAPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, and creating a second one
			// here would replace it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java counterpart instead of
			// the plain parent class.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper own the new object: the local reference is
			// swapped for a lasting one and released. This must happen before FinishCreateInstance
			// so the managed peer is attached while Java construction completes.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe AuthenticatingIMAPClient (bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only for this constructor; the bool goes
			// across as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@implicit);
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(ZLjavax/net/ssl/SSLContext;)V", "")]
		public unsafe AuthenticatingIMAPClient (bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The try exists only so ctx is kept alive in the finally block below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@implicit);
				// A null ctx is passed as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// Only ctx's raw handle sits in the argument array, so this keeps the managed
				// wrapper, and with it the Java reference, from being collected before the call
				// returns.
				global::System.GC.KeepAlive (ctx);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AuthenticatingIMAPClient (string? proto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null proto becomes a zero handle, which Java sees as null; a non-null one becomes
			// a new Java string local reference that this constructor owns.
			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_proto);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary Java string even if construction throws, since JNI local
				// references are limited.
				JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe AuthenticatingIMAPClient (string? proto, bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same string conversion as above; the local reference is released in the finally
			// block after construction.
			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", "")]
		public unsafe AuthenticatingIMAPClient (string? proto, bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Combines string, bool and context arguments; the string is released and ctx kept
			// alive in one finally block.
			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				__args [2] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proto);
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// Same as the bool-and-context constructor but with only the context argument; null
		/// becomes a Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljavax/net/ssl/SSLContext;)V", "")]
		public unsafe AuthenticatingIMAPClient (global::Javax.Net.Ssl.SSLContext? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='AuthenticatingIMAPClient']/method[@name='auth' and count(parameter)=3 and parameter[1][@type='org.apache.commons.net.imap.AuthenticatingIMAPClient.AUTH_METHOD'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("auth", "(Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", "GetAuth_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Auth (global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD? method, string? username, string? password)
		{
			// Both Java strings are created before the try; only the references made here are
			// deleted in the finally block.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The enum constant is passed by its Java handle; null becomes Java null.
				__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (native_username);
				__args [2] = new JniArgumentValue (native_password);
				// Virtual dispatch on the Java side, so a Java subclass override of auth runs. If
				// Java throws, the exception comes out of this call and the finally block still
				// frees the strings.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("auth.(Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				// Keeps the enum wrapper alive until the call ends, because only its handle was
				// copied into the arguments.
				global::System.GC.KeepAlive (method);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='AuthenticatingIMAPClient']/method[@name='authenticate' and count(parameter)=3 and parameter[1][@type='org.apache.commons.net.imap.AuthenticatingIMAPClient.AUTH_METHOD'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("authenticate", "(Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", "GetAuthenticate_Lorg_apache_commons_net_imap_AuthenticatingIMAPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Authenticate (global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD? method, string? username, string? password)
		{
			// Same marshalling pattern as Auth: the two string references made here are freed in
			// finally and the enum wrapper is kept alive.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (native_username);
				__args [2] = new JniArgumentValue (native_password);
				// Invokes the Java authenticate method virtually and returns its boolean
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("authenticate.(Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				global::System.GC.KeepAlive (method);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java enum of mechanisms. Instances come only from the static
		/// properties, ValueOf and Values, because the only constructor is internal and wraps an
		/// existing Java object.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD", DoNotGenerateAcw=true)]
		public sealed class AUTH_METHOD : global::Java.Lang.Enum {

			/// <summary>
			/// This enum's own member table, separate from the outer client's, used for its static
			/// fields and methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD", typeof (AUTH_METHOD));

			[global::Android.Runtime.Register ("CRAM_MD5")]
			public static global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD CramMd5 {
				get {
					// Each read fetches the Java static field over JNI again, with no caching
					// here. TransferLocalRef hands the returned local reference to the wrapper
					// lookup, which releases it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("CRAM_MD5.Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("LOGIN")]
			public static global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD Login {
				get {
					// Reads the LOGIN constant the same way as CramMd5: a fresh static field
					// access on every get.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("LOGIN.Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("PLAIN")]
			public static global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD Plain {
				get {
					// Reads the PLAIN constant with a fresh static field access each time.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("PLAIN.Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("XOAUTH")]
			public static global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD Xoauth {
				get {
					// Reads the XOAUTH constant, again with no managed caching.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("XOAUTH.Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("XOAUTH2")]
			public static global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD Xoauth2 {
				get {
					// Reads the XOAUTH2 constant, a separate Java field from XOAUTH.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("XOAUTH2.Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Gives code in this assembly the Java class handle of the enum itself rather than of
			/// java.lang.Enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code outside this assembly cannot wrap arbitrary handles as
			/// enum values.
			/// </summary>
			internal AUTH_METHOD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Returns a value computed by the Java enum constant, not the managed property name.
			/// </summary>
			public unsafe string? AuthName {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='AuthenticatingIMAPClient.AUTH_METHOD']/method[@name='getAuthName' and count(parameter)=0]"
				[Register ("getAuthName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getAuthName.()Ljava/lang/String;";
					// A nonvirtual call is enough because the class is sealed, so no managed
					// override can exist.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and releases its local reference; a Java
					// null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='AuthenticatingIMAPClient.AUTH_METHOD']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD? ValueOf (string? name)
			{
				// The name must match a Java constant exactly, for example "PLAIN". By the
				// standard Java enum contract an unknown name throws IllegalArgumentException and
				// a null name throws NullPointerException, and either surfaces from this call.
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;";

				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string whether or not the lookup throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='AuthenticatingIMAPClient.AUTH_METHOD']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD[]? Values ()
			{
				// The Java values() method returns a new array each call, in the constants'
				// declaration order.
				const string __id = "values.()[Lorg/apache/commons/net/imap/AuthenticatingIMAPClient$AUTH_METHOD;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed array of enum wrappers and releases the
				// Java array's local reference.
				return (global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Imap.AuthenticatingIMAPClient.AUTH_METHOD));
			}

		}

	}
}

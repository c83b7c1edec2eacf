/*
 * Exposes a Java SMTP client class and its nested authentication-method enum to C#. Every member
 * forwards through JNI to the Java object whose handle the wrapper holds. Each constructor creates
 * the Java peer only when no handle is attached yet; string arguments become Java strings that are
 * freed afterwards. Calls from C# go out through the shared _members table by Java name and
 * signature. The static n_ methods carry calls the other way, so Java can reach a C# subclass that
 * overrides Auth, Ehlo, Elogin or GetEnhancedReplyCode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/smtp/AuthenticatingSMTPClient", DoNotGenerateAcw=true)]
	public class AuthenticatingSMTPClient : global::Org.Apache.Commons.Net.Smtp.SMTPSClient {
		/// <summary>
		/// Lookup table for the Java class's constructors, methods and fields, keyed by its JNI
		/// class name. Every call below resolves through it, so each "name.signature" string must
		/// match the Java member exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/AuthenticatingSMTPClient", typeof (AuthenticatingSMTPClient));

		/// <summary>
		/// Raw JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Invoke*Virtual* calls below tell whether an
		/// instance is exactly this wrapper or a managed subclass. From a subclass's base call they
		/// call Java non-virtually, so an override that calls base.Auth does not loop back into
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with the Java class above; it is compared against the instance's
		/// runtime type when choosing how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object by handle; transfer says whether this wrapper takes over
		/// the caller's JNI reference. The runtime uses this form when Java hands back an object
		/// that has no managed wrapper yet.
		/// </summary>
		protected AuthenticatingSMTPClient (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/constructor[@name='AuthenticatingSMTPClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AuthenticatingSMTPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart class instead of the plain Java AuthenticatingSMTPClient.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so a Java
			// call into an overridden method during construction can already find this managed
			// object. TransferLocalRef means the local reference is consumed here.
			SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/constructor[@name='AuthenticatingSMTPClient' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(ZLjavax/net/ssl/SSLContext;)V", "")]
		public unsafe AuthenticatingSMTPClient (bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go into a stack-allocated JNI array in the signature's order, boolean
				// then SSLContext. The array lives only for this call frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@implicit);
				// A null ctx reaches the Java constructor as a null reference.
				__args [1] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// Keeps ctx's managed wrapper from being finalized, and its handle released, while
				// Java still uses the raw handle taken from it.
				global::System.GC.KeepAlive (ctx);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/constructor[@name='AuthenticatingSMTPClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AuthenticatingSMTPClient (string? protocol) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference created here. The finally deletes it whether
			// construction succeeds or throws, so repeated construction does not accumulate local
			// references.
			IntPtr native_protocol = JNIEnv.NewString (protocol);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocol);
				global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_protocol);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/constructor[@name='AuthenticatingSMTPClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe AuthenticatingSMTPClient (string? proto, bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_proto = JNIEnv.NewString (proto);
			try {
				// The order of __args must follow the signature string exactly, string then
				// boolean; swapping them would hand mismatched types to the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/constructor[@name='AuthenticatingSMTPClient' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;ZLjava/lang/String;)V", "")]
		public unsafe AuthenticatingSMTPClient (string? proto, bool @implicit, string? encoding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_proto = JNIEnv.NewString (proto);
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				// Three slots, filled in signature order: proto, implicit, encoding.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				__args [2] = new JniArgumentValue (native_encoding);
				global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/String;)V", GetType (), __args);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proto);
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/constructor[@name='AuthenticatingSMTPClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AuthenticatingSMTPClient (string? protocol, string? encoding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This overload differs from the (string, bool) one only in its JNI signature; the
			// signature string alone selects which Java constructor runs.
			IntPtr native_protocol = JNIEnv.NewString (protocol);
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_protocol);
				__args [1] = new JniArgumentValue (native_encoding);
				global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_protocol);
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of auth, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_auth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in Auth's Register attribute. The runtime calls it when binding
		/// native methods for a managed subclass, and it wraps n_Auth so Java can call it as the
		/// auth implementation.
		/// </summary>
		static Delegate GetAuth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_auth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_auth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Auth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_);
			return cb_auth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls auth on an object whose managed class overrides Auth. It finds the
		/// existing wrapper for native__this and converts the enum and both strings without taking
		/// ownership of Java's references. It then calls the virtual Auth, so the override decides
		/// the result.
		/// </summary>
		static bool n_Auth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_username, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD? method = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (native_method, JniHandleOwnership.DoNotTransfer);
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence warnings; a null Java argument still
			// arrives here as null.
			bool __ret = __this.Auth (method!, username!, password!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/method[@name='auth' and count(parameter)=3 and parameter[1][@type='org.apache.commons.net.smtp.AuthenticatingSMTPClient.AUTH_METHOD'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("auth", "(Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", "GetAuth_Lorg_apache_commons_net_smtp_AuthenticatingSMTPClient_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Auth (global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD? method, string? username, string? password)
		{
			// Username and password become Java local references, which the finally deletes after
			// the call.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (native_username);
				__args [2] = new JniArgumentValue (native_password);
				// Returns Java auth's boolean unchanged. A Java exception from the call surfaces
				// as a managed exception, and the finally still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("auth.(Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				// method's handle was read as a raw pointer above, so its wrapper is kept alive
				// until the Java call has returned.
				global::System.GC.KeepAlive (method);
			}
		}

		/// <summary>
		/// Separate cache from the auth delegate; each Java method bound for callbacks needs its
		/// own delegate.
		/// </summary>
		static Delegate? cb_ehlo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEhlo_Ljava_lang_String_Handler ()
		{
			if (cb_ehlo_Ljava_lang_String_ == null)
				cb_ehlo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Ehlo_Ljava_lang_String_);
			return cb_ehlo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for ehlo: it recovers this wrapper and the hostname, then calls the
		/// virtual Ehlo so a managed override chooses the returned int.
		/// </summary>
		static int n_Ehlo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostname)
		{
			global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Ehlo (hostname!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/method[@name='ehlo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ehlo", "(Ljava/lang/String;)I", "GetEhlo_Ljava_lang_String_Handler")]
		public virtual unsafe int Ehlo (string? hostname)
		{
			// The hostname's local reference is released in the finally even if ehlo throws.
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hostname);
				// Passes back the int from Java ehlo as is; this wrapper gives it no further
				// meaning.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("ehlo.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_hostname);
			}
		}

		static Delegate? cb_elogin;
#pragma warning disable 0169
		static Delegate GetEloginHandler ()
		{
			if (cb_elogin == null)
				cb_elogin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Elogin);
			return cb_elogin;
		}

		/// <summary>
		/// Callback for the no-argument elogin. Its registered signature "()Z" maps the Java call
		/// to the parameterless Elogin overload, not the hostname one.
		/// </summary>
		static bool n_Elogin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Elogin ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/method[@name='elogin' and count(parameter)=0]"
		[Register ("elogin", "()Z", "GetEloginHandler")]
		public virtual unsafe bool Elogin ()
		{
			// No arguments, so null is passed in place of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("elogin.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Kept apart from cb_elogin because the two elogin overloads have different JNI signatures
		/// and each is bound separately.
		/// </summary>
		static Delegate? cb_elogin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetElogin_Ljava_lang_String_Handler ()
		{
			if (cb_elogin_Ljava_lang_String_ == null)
				cb_elogin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Elogin_Ljava_lang_String_);
			return cb_elogin_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java hostname without owning its reference and routes it to the
		/// one-argument Elogin.
		/// </summary>
		static bool n_Elogin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostname)
		{
			global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Elogin (hostname!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/method[@name='elogin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("elogin", "(Ljava/lang/String;)Z", "GetElogin_Ljava_lang_String_Handler")]
		public virtual unsafe bool Elogin (string? hostname)
		{
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hostname);
				// Dispatches to Java elogin taking a hostname, selected by the
				// "(Ljava/lang/String;)Z" signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("elogin.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_hostname);
			}
		}

		static Delegate? cb_getEnhancedReplyCode;
#pragma warning disable 0169
		static Delegate GetGetEnhancedReplyCodeHandler ()
		{
			if (cb_getEnhancedReplyCode == null)
				cb_getEnhancedReplyCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnhancedReplyCode);
			return cb_getEnhancedReplyCode;
		}

		/// <summary>
		/// Java expects a Java int[] back. The managed array from GetEnhancedReplyCode is copied
		/// into a new Java array, and that reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetEnhancedReplyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEnhancedReplyCode ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient']/method[@name='getEnhancedReplyCode' and count(parameter)=0]"
		[Register ("getEnhancedReplyCode", "()[I", "GetGetEnhancedReplyCodeHandler")]
		public virtual unsafe int[] GetEnhancedReplyCode ()
		{
			// The Java int[] arrives as a local reference. GetArray copies its elements into a new
			// managed int[] and, because of TransferLocalRef, releases that reference, so changing
			// the returned array does not change the Java side.
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEnhancedReplyCode.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']"
		[global::Android.Runtime.Register ("org/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD", DoNotGenerateAcw=true)]
		public sealed class AUTH_METHOD : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum keeps its own member table for the Java AUTH_METHOD class, separate
			/// from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD", typeof (AUTH_METHOD));

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/field[@name='CRAM_MD5']"
			[Register ("CRAM_MD5")]
			public static global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD CramMd5 {
				// Reads the Java static field on every access. GetObject returns a managed wrapper
				// for the constant and takes over the local reference from the field read.
				get {
					var __v = _members.StaticFields.GetObjectValue ("CRAM_MD5.Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/field[@name='LOGIN']"
			[Register ("LOGIN")]
			public static global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD Login {
				// Same pattern as CramMd5, reading the LOGIN field.
				get {
					var __v = _members.StaticFields.GetObjectValue ("LOGIN.Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/field[@name='PLAIN']"
			[Register ("PLAIN")]
			public static global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD Plain {
				get {
					var __v = _members.StaticFields.GetObjectValue ("PLAIN.Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/field[@name='XOAUTH']"
			[Register ("XOAUTH")]
			public static global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD Xoauth {
				get {
					var __v = _members.StaticFields.GetObjectValue ("XOAUTH.Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/field[@name='XOAUTH2']"
			[Register ("XOAUTH2")]
			public static global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD Xoauth2 {
				// XOAUTH2 is a separate constant from XOAUTH; the two field names differ only by
				// the trailing 2.
				get {
					var __v = _members.StaticFields.GetObjectValue ("XOAUTH2.Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Internal, so outside code cannot create enum values. Instances only come from the
			/// static constants, ValueOf or Values.
			/// </summary>
			internal AUTH_METHOD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/method[@name='getAuthName' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.smtp.AuthenticatingSMTPClient.AUTH_METHOD']]"
			[Register ("getAuthName", "(Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;)Ljava/lang/String;", "")]
			public static unsafe string? GetAuthName (global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD? method)
			{
				// Calls the static Java getAuthName with the constant's handle, passing null for a
				// null method. The returned Java string is copied into a managed string, and its
				// local reference is released.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getAuthName.(Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;)Ljava/lang/String;", __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (method);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD ValueOf (string? name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;", __args);
					// Java Enum.valueOf accepts only an exact constant name, such as "PLAIN". A
					// name with no match makes Java throw, and the exception reaches the caller.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='AuthenticatingSMTPClient.AUTH_METHOD']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD[] Values ()
			{
				// Each call asks Java for a fresh array of the constants and copies it into a
				// managed array, so changing the result does not affect later calls.
				const string __id = "values.()[Lorg/apache/commons/net/smtp/AuthenticatingSMTPClient$AUTH_METHOD;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Smtp.AuthenticatingSMTPClient.AUTH_METHOD));
				} finally {
				}
			}
		}
	}
}

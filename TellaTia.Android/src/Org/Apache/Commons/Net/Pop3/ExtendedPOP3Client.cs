/*
 * Exposes a Java POP3 client class with an authenticate call, plus its nested enum of login
 * mechanisms, to managed code through JNI. Every method and field lookup goes through the shared
 * static _members cache. Strings become JNI local references on the way in, and Java results are
 * converted back to managed values on the way out. Auth also has a static callback and a cached
 * delegate. When Java invokes auth on an object whose managed type overrides Auth, the call is
 * routed back into that override. AUTH_METHOD values come only from Java, through the two static
 * properties, ValueOf or Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Pop3
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client']"
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/ExtendedPOP3Client", DoNotGenerateAcw=true)]
	public partial class ExtendedPOP3Client : global::Org.Apache.Commons.Net.Pop3.POP3SClient {
		/// <summary>
		/// JNI class reference for the Java class, resolved by _members and shared by all
		/// instances; `new` hides the base class's own reference so lookups made through this type
		/// use this class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExtendedPOP3Client () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get a Java object
			// matching its own type; the "()V" signature selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be stored before FinishCreateInstance runs the Java constructor
			// against this instance; TransferLocalRef hands ownership of the returned local
			// reference to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java-to-managed auth callback, kept in a static field so it is built
		/// once and reused.
		/// </summary>
		static Delegate? cb_auth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAuth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Only the first request builds the delegate; later calls return the same instance.
			if (cb_auth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_auth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Auth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_);
			return cb_auth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls with raw JNI handles. It rebuilds the managed peer, the enum
		/// value and both strings with DoNotTransfer, since those references belong to the Java
		/// caller and are valid only for this call. It then dispatches to the virtual Auth so that
		/// a managed override runs.
		/// </summary>
		static bool n_Auth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_username, IntPtr native_password)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var method = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD> (native_method, JniHandleOwnership.DoNotTransfer)!;
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// The boolean from Auth goes straight back to Java as the result of auth.
			bool __ret = __this.Auth (method, username!, password!);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client']/method[@name='auth' and count(parameter)=3 and parameter[1][@type='org.apache.commons.net.pop3.ExtendedPOP3Client.AUTH_METHOD'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("auth", "(Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", "GetAuth_Lorg_apache_commons_net_pop3_ExtendedPOP3Client_AUTH_METHOD_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Auth (global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD? method, string? username, string? password)
		{
			// Both strings become JNI local references here. The finally block deletes them
			// whether or not the Java call throws, so repeated calls don't fill the local
			// reference table.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				// Three argument slots on the stack, in Java parameter order: method, username,
				// password.
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [3];
				// A null method is handed to Java as a null reference (IntPtr.Zero) rather than
				// being rejected here.
				__jargs [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__jargs [1] = new JniArgumentValue (native_username);
				__jargs [2] = new JniArgumentValue (native_password);
				// The key joins the Java method name and its JNI signature, which _members uses to
				// find the method ID; the virtual call lets an override in a Java subclass take
				// effect.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("auth.(Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;Ljava/lang/String;Ljava/lang/String;)Z", this, __jargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				// Keeps the managed enum wrapper reachable until the Java call has returned, so a
				// collection cannot release its handle mid-call.
				GC.KeepAlive (method);
			}
		}

		/// <summary>
		/// Per-class cache of JNI class, method and field lookups, tying the Java class name to
		/// this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/ExtendedPOP3Client", typeof (ExtendedPOP3Client));
		/// <summary>
		/// Hands this class's _members to the base peer machinery, so lookups made for this object
		/// resolve against this class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// JNI class handle and, below, managed type of this level of the hierarchy, which the
		/// runtime compares with an instance's real type when it dispatches calls.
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
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes ownership of javaReference. GetObject relies on it when it needs a managed wrapper
		/// for a Java handle.
		/// </summary>
		protected ExtendedPOP3Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client.AUTH_METHOD']"
		[global::Android.Runtime.Register ("org/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD", DoNotGenerateAcw=true)]
		public sealed partial class AUTH_METHOD : global::Java.Lang.Enum {
			/// <summary>
			/// JNI class reference for the nested Java enum, separate from the outer class's
			/// reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client.AUTH_METHOD']/field[@name='CRAM_MD5']"
			[Register ("CRAM_MD5")]
			public static global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD CramMd5 {
				// Each read fetches the Java static field anew. TransferLocalRef lets the wrapper
				// take over the field's local reference, and the `!` only marks the result as
				// non-null without any runtime check.
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("CRAM_MD5.Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client.AUTH_METHOD']/field[@name='PLAIN']"
			[Register ("PLAIN")]
			public static global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD Plain {
				// Same lookup as CramMd5, for the PLAIN field.
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD> (_members.StaticFields.GetObjectValue ("PLAIN.Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Lookup cache for the enum class, independent of the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD", typeof (AUTH_METHOD));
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
			/// Internal, so values are only wrapped from Java handles, never constructed from
			/// managed code.
			/// </summary>
			internal AUTH_METHOD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client.AUTH_METHOD']/method[@name='getAuthName' and count(parameter)=0]"
			public unsafe string AuthName {
				// The class is sealed, so no subclass can override getAuthName, which is why the
				// call below is nonvirtual.
				[Register ("getAuthName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getAuthName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the Java string and releases its local reference in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client.AUTH_METHOD']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD? ValueOf (string? name)
			{
				// The name goes to Java's enum valueOf. A name matching no constant makes the Java
				// side throw, and that exception surfaces from the invoke call below rather than a
				// null being returned.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;";
					JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
					__jargs [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __jargs);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the name's local reference even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='ExtendedPOP3Client.AUTH_METHOD']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD[] Values ()
			{
				const string __id = "values.()[Lorg/apache/commons/net/pop3/ExtendedPOP3Client$AUTH_METHOD;";
				// Static call with no arguments; GetArray copies the Java array into a managed
				// AUTH_METHOD array, and TransferLocalRef frees the array's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Pop3.ExtendedPOP3Client.AUTH_METHOD));
			}
		}
	}
}

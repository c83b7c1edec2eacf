/*
 * Exposes two Java classes from the org.apache.commons.net.pop3 package to C#: a holder for three
 * integer reply constants, and a POP3 client wrapper that can run TLS/SSL. Each managed object
 * holds a JNI handle to its Java counterpart. Constructors create the Java object and bind it to
 * the wrapper. Properties and methods forward calls through a per-class JniPeerMembers table,
 * keyed by Java name and signature. In the other direction, static n_ callbacks let Java invoke
 * managed overrides of the client's virtual members; they are reached through lazily cached
 * delegates whose factory methods are named in the Register attributes. Object references and
 * arrays cross the boundary with explicit ownership rules and GC.KeepAlive calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Pop3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Reply']"
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/POP3Reply", DoNotGenerateAcw=true)]
	public sealed class POP3Reply : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Reply']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const int Error = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Reply']/field[@name='OK']"
		[Register ("OK")]
		public const int Ok = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Reply']/field[@name='OK_INT']"
		[Register ("OK_INT")]
		public const int OkInt = 2;
		/// <summary>
		/// Hides the inherited class_ref and returns this type's own JNI class handle, taken from
		/// the shared _members table. Code that asks for the class of POP3Reply therefore gets
		/// POP3Reply's Java class rather than Java.Lang.Object's. The reply values above are C#
		/// const fields, so callers compile their numbers (0, 1 and 2) into their own code instead
		/// of reading them from Java.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class member table so the base-class plumbing resolves IDs against
		/// POP3Reply's Java class. The attributes only silence trimming and AOT analyzer warnings
		/// and hide the member from debuggers and editors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type both come from the same _members instance, so the Java
		/// class handle and the managed type the runtime sees for this wrapper always describe the
		/// same binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// over that reference and later releases it, or leaves the caller's reference alone. The
		/// constructor is internal and the class sealed, so code outside this assembly cannot
		/// construct a POP3Reply through it.
		/// </summary>
		internal unsafe POP3Reply (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single static member table for POP3Reply, pairing the JNI class name with the managed
		/// type. Every property above reads it, and C# static initialisation ensures it is built
		/// before any of them first run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/POP3Reply", typeof (POP3Reply));
	}

	/// <summary>
	///  This is a fully functional POP3 SSL client.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/POP3SClient", DoNotGenerateAcw=true)]
	public class POP3SClient : global::Org.Apache.Commons.Net.Pop3.POP3Client {
		/// <summary>
		/// Cached delegates for the Java-to-managed callbacks, one per overridable Java method.
		/// Each starts null and is filled by its Get...Handler method on first request; after that
		/// the same delegate is returned.
		/// </summary>
		static Delegate cb_isEndpointCheckingEnabled;
		static Delegate cb_setEndpointCheckingEnabled_Z;
		static Delegate cb_getHostnameVerifier;
		static Delegate cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
		static Delegate cb_getTrustManager;
		static Delegate cb_setTrustManager_Ljavax_net_ssl_TrustManager_;
		static Delegate cb_execTLS;
		static Delegate cb_getEnabledCipherSuites;
		static Delegate cb_getEnabledProtocols;
		static Delegate cb_setEnabledCipherSuites_arrayLjava_lang_String_;
		static Delegate cb_setEnabledProtocols_arrayLjava_lang_String_;
		static Delegate cb_setKeyManager_Ljavax_net_ssl_KeyManager_;
		/// <summary>
		/// Same pattern as in POP3Reply. It hides the base class_ref so that this type reports the
		/// POP3SClient JNI class handle, not POP3Client's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class member table override. Every InvokeVirtual* call in this class goes through
		/// it, which is how the "name.signature" id strings are turned into Java method calls on
		/// POP3SClient.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and the ThresholdType below let the runtime compare an instance's actual
		/// type with POP3SClient when choosing between virtual and non-virtual Java calls. This
		/// lets a managed subclass that overrides a member call base without re-entering its own
		/// override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Activation constructor for a Java object that already exists. It binds this wrapper to
		/// javaReference under the given ownership and creates nothing on the Java side. It is
		/// protected so that subclasses can forward it.
		/// </summary>
		protected POP3SClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		///  Default POP3SClient constructor.
		/// </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached at this point, the Java object exists, and
			// creating another would leave two Java objects for one wrapper, so construction stops
			// here. Every constructor below keeps the same rule.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creation happens in three steps. StartCreateInstance obtains a Java object for
			// GetType(), which may be a managed subclass with its own Java type. SetHandle then
			// binds that object to this wrapper. FinishCreateInstance completes construction for
			// the "()V" signature.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference over to this wrapper, which keeps its own
			// longer-lived reference, so the local one must not be used or deleted afterwards.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// The signature and arguments must match those given to StartCreateInstance; otherwise
			// a different Java constructor would be looked up.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Creates a POP3S client.</para>
		/// </summary>
		/// <param name="implicit">If true, specifies an implicit TLS/SSL (as opposed to an explicit StartTLS) connection.</param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient (bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The stack buffer holds exactly one slot, matching the single boolean in "(Z)V". The
			// flag travels as a JNI jboolean.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@implicit);
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// <para>Creates a POP3S client.</para>
		/// </summary>
		/// <param name="implicit">If true, specifies an implicit TLS/SSL (as opposed to an explicit StartTLS) connection.</param>
		/// <param name="ctx">Existing SSLcontext.</param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(ZLjavax/net/ssl/SSLContext;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient (bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The try/finally exists so that ctx stays reachable until the Java constructor has
			// read its handle, even if construction throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@implicit);
				// A null SSLContext is sent as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed, without creating a new reference.
				__args [1] = new JniArgumentValue ((object) ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// GC.KeepAlive keeps the managed ctx wrapper alive through the call. Without it
				// the wrapper could be collected mid-call, and its Java reference released, while
				// Java still needed it.
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// <para>Creates a POP3S client using the specified protocol.</para>
		/// </summary>
		/// <param name="proto">The secure protocol to use, for example "SSL".</param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient (string? proto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// proto becomes a new Java string held as a local reference owned by this constructor.
			// The finally block deletes it whether or not construction succeeds.
			IntPtr native_proto = global::Android.Runtime.JNIEnv.NewString (proto);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_proto);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The string is freed only after FinishCreateInstance has returned, so Java has
				// already received it. Leaving it would keep a local reference alive until the
				// surrounding native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		/// <summary>
		/// <para>Creates a POP3S client using the specified protocol.</para>
		/// </summary>
		/// <param name="proto">The secure protocol to use, for example "SSL".</param>
		/// <param name="implicit">If true, specifies an implicit TLS/SSL (as opposed to an explicit StartTLS) connection.</param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient (string? proto, bool @implicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_proto = global::Android.Runtime.JNIEnv.NewString (proto);
			try {
				// Slot order follows the signature "(Ljava/lang/String;Z)V": the string first,
				// then the boolean. Swapping the slots would mismatch the Java parameter types.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_proto);
			}
		}

		/// <summary>
		/// <para>Creates a POP3S client using the specified protocol.</para>
		/// </summary>
		/// <param name="proto">The secure protocol to use, for example "SSL".</param>
		/// <param name="implicit">If true, specifies an implicit TLS/SSL (as opposed to an explicit StartTLS) connection.</param>
		/// <param name="ctx">Existing SSLcontext.</param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient (string? proto, bool @implicit, global::Javax.Net.Ssl.SSLContext? ctx) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_proto = global::Android.Runtime.JNIEnv.NewString (proto);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_proto);
				__args [1] = new JniArgumentValue (@implicit);
				// The third slot carries the SSLContext. As in the other overloads, null is passed
				// as Java null and otherwise the existing handle is reused.
				__args [2] = new JniArgumentValue ((object) ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_proto);
				// Both cleanup steps run in finally, so the string reference is freed and ctx is
				// kept alive even when the Java constructor throws.
				global::System.GC.KeepAlive (ctx);
			}
		}

		/// <summary>
		/// <para>Creates a POP3S client using the given SSL context.</para>
		/// </summary>
		/// <param name="context">Existing SSLcontext.</param>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/constructor[@name='POP3SClient' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(Ljavax/net/ssl/SSLContext;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructor requires unreferenced constructors on derived types.")]
		public unsafe POP3SClient (global::Javax.Net.Ssl.SSLContext? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context becomes a Java null argument, so how a missing SSL context is
				// treated is left to the Java constructor.
				__args [0] = new JniArgumentValue ((object) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has finished
				// using its handle.
				global::System.GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Builds and caches the delegate Java uses to reach n_IsEndpointCheckingEnabled. The
		/// getter's Register attribute names this method, which is how the runtime finds the
		/// callback.
		/// </summary>
		static Delegate GetIsEndpointCheckingEnabledHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that exceptions thrown in
			// managed code are handled at the JNI boundary rather than unwinding through native
			// frames.
			if (cb_isEndpointCheckingEnabled == null)
				cb_isEndpointCheckingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEndpointCheckingEnabled);
			return cb_isEndpointCheckingEnabled;
		}

		/// <summary>
		/// Runs when Java calls isEndpointCheckingEnabled on an object whose managed type is a
		/// POP3SClient. It finds the managed peer for native__this and returns its
		/// EndpointCheckingEnabled value, so a subclass override of the property is honoured.
		/// </summary>
		static bool n_IsEndpointCheckingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller. The !
			// states that a managed peer exists for it.
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndpointCheckingEnabled;
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the setter callback, named in the setter's
		/// Register attribute.
		/// </summary>
		static Delegate GetSetEndpointCheckingEnabled_ZHandler ()
		{
			if (cb_setEndpointCheckingEnabled_Z == null)
				cb_setEndpointCheckingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEndpointCheckingEnabled_Z);
			return cb_setEndpointCheckingEnabled_Z;
		}

		/// <summary>
		/// Setter callback. Java's boolean argument is assigned to the managed property, so a
		/// subclass override of the setter runs.
		/// </summary>
		static void n_SetEndpointCheckingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndpointCheckingEnabled = enable;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='isEndpointCheckingEnabled' and count(parameter)=0]"
		public virtual unsafe bool EndpointCheckingEnabled {
			// Reads isEndpointCheckingEnabled from the Java object on every access. No value is
			// cached on the managed side.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[Register ("isEndpointCheckingEnabled", "()Z", "GetIsEndpointCheckingEnabledHandler")]
			get {
				// __id has the form "name.signature". _members resolves it to a Java method ID and
				// reuses that ID on later calls.
				const string __id = "isEndpointCheckingEnabled.()Z";
				
				// InvokeVirtualBooleanMethod picks virtual or non-virtual dispatch from this
				// instance's type. A subclass override that calls base.EndpointCheckingEnabled
				// therefore reaches the Java implementation instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[Register ("setEndpointCheckingEnabled", "(Z)V", "GetSetEndpointCheckingEnabled_ZHandler")]
			set {
				const string __id = "setEndpointCheckingEnabled.(Z)V";
				
				// One argument slot carries the new flag to setEndpointCheckingEnabled(Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Caches the getter callback delegate on first use; later calls return the same instance.
		/// </summary>
		static Delegate GetGetHostnameVerifierHandler ()
		{
			if (cb_getHostnameVerifier == null)
				cb_getHostnameVerifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHostnameVerifier);
			return cb_getHostnameVerifier;
		}

		/// <summary>
		/// Hands Java the verifier from the managed property, which may be a subclass override.
		/// ToLocalJniHandle creates a fresh local reference that the Java caller owns, and turns a
		/// null verifier into IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetHostnameVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HostnameVerifier);
		}

		/// <summary>
		/// Caches the setter callback delegate named in the HostnameVerifier setter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler ()
		{
			if (cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ == null)
				cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_);
			return cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
		}

		static void n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newHostnameVerifier)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject wraps or looks up the Java verifier as an IHostnameVerifier without taking
			// over the caller's reference. A Java null becomes a managed null.
			global::Javax.Net.Ssl.IHostnameVerifier? newHostnameVerifier = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (native_newHostnameVerifier, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning, so a null verifier from Java reaches the
			// setter as null.
			__this.HostnameVerifier = newHostnameVerifier!;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='getHostnameVerifier' and count(parameter)=0]"
		public virtual unsafe global::Javax.Net.Ssl.IHostnameVerifier? HostnameVerifier {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[Register ("getHostnameVerifier", "()Ljavax/net/ssl/HostnameVerifier;", "GetGetHostnameVerifierHandler")]
			get {
				const string __id = "getHostnameVerifier.()Ljavax/net/ssl/HostnameVerifier;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is transferred into GetObject, which releases it
				// after producing the managed wrapper. A Java null result makes the property
				// return null.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[Register ("setHostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)V", "GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
			set {
				const string __id = "setHostnameVerifier.(Ljavax/net/ssl/HostnameVerifier;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the wrapper's existing handle is passed; a null verifier is sent as
					// Java null.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the verifier wrapper reachable until setHostnameVerifier has returned,
					// so its Java reference cannot be released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Caches the delegate Java uses when getTrustManager is dispatched to a managed
		/// POP3SClient.
		/// </summary>
		static Delegate GetGetTrustManagerHandler ()
		{
			if (cb_getTrustManager == null)
				cb_getTrustManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrustManager);
			return cb_getTrustManager;
		}

		/// <summary>
		/// Looks up the managed peer and returns its TrustManager as a new local reference for
		/// Java. A null trust manager is returned as IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetTrustManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TrustManager);
		}

		/// <summary>
		/// Caches the delegate for the setTrustManager callback on first request.
		/// </summary>
		static Delegate GetSetTrustManager_Ljavax_net_ssl_TrustManager_Handler ()
		{
			if (cb_setTrustManager_Ljavax_net_ssl_TrustManager_ == null)
				cb_setTrustManager_Ljavax_net_ssl_TrustManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrustManager_Ljavax_net_ssl_TrustManager_);
			return cb_setTrustManager_Ljavax_net_ssl_TrustManager_;
		}

		/// <summary>
		/// Converts both incoming references without owning them, then assigns through the virtual
		/// property so that an override receives the value.
		/// </summary>
		static void n_SetTrustManager_Ljavax_net_ssl_TrustManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newTrustManager)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Net.Ssl.ITrustManager? newTrustManager = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.ITrustManager> (native_newTrustManager, JniHandleOwnership.DoNotTransfer);
			__this.TrustManager = newTrustManager!;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='getTrustManager' and count(parameter)=0]"
		public virtual unsafe global::Javax.Net.Ssl.ITrustManager? TrustManager {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[Register ("getTrustManager", "()Ljavax/net/ssl/TrustManager;", "GetGetTrustManagerHandler")]
			get {
				const string __id = "getTrustManager.()Ljavax/net/ssl/TrustManager;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to GetObject. The result is
				// whichever ITrustManager wrapper matches the Java object, or null.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.ITrustManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
			[Register ("setTrustManager", "(Ljavax/net/ssl/TrustManager;)V", "GetSetTrustManager_Ljavax_net_ssl_TrustManager_Handler")]
			set {
				const string __id = "setTrustManager.(Ljavax/net/ssl/TrustManager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null trust manager is sent as Java null; otherwise the wrapper's handle is
					// passed directly.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the trust manager wrapper alive for the whole Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Caches the callback delegate for execTLS; the Register attribute on ExecTLS refers to
		/// this method by name.
		/// </summary>
		static Delegate GetExecTLSHandler ()
		{
			if (cb_execTLS == null)
				cb_execTLS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExecTLS);
			return cb_execTLS;
		}

		/// <summary>
		/// Runs when Java dispatches execTLS to a managed POP3SClient. The boolean from ExecTLS,
		/// possibly a subclass override, goes straight back to Java.
		/// </summary>
		static bool n_ExecTLS (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExecTLS ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='execTLS' and count(parameter)=0]"
		[Register ("execTLS", "()Z", "GetExecTLSHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		public virtual unsafe bool ExecTLS ()
		{
			// execTLS takes no parameters, so no argument buffer is allocated. The Java boolean
			// result is returned unchanged.
			const string __id = "execTLS.()Z";
			
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169

		/// <summary>
		/// Caches the delegate for the getEnabledCipherSuites callback.
		/// </summary>
		static Delegate GetGetEnabledCipherSuitesHandler ()
		{
			if (cb_getEnabledCipherSuites == null)
				cb_getEnabledCipherSuites = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledCipherSuites);
			return cb_getEnabledCipherSuites;
		}

		static IntPtr n_GetEnabledCipherSuites (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string array from GetEnabledCipherSuites into a new Java
			// String[] local reference for the caller.
			return JNIEnv.NewArray (__this.GetEnabledCipherSuites ());
		}

		/// <summary>
		/// Caches the delegate for the getEnabledProtocols callback.
		/// </summary>
		static Delegate GetGetEnabledProtocolsHandler ()
		{
			if (cb_getEnabledProtocols == null)
				cb_getEnabledProtocols = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledProtocols);
			return cb_getEnabledProtocols;
		}

		static IntPtr n_GetEnabledProtocols (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the cipher suites callback: the managed result becomes a new Java
			// String[] that the caller receives.
			return JNIEnv.NewArray (__this.GetEnabledProtocols ());
		}

		/// <summary>
		/// Caches the delegate for the setEnabledCipherSuites callback.
		/// </summary>
		static Delegate GetSetEnabledCipherSuites_arrayLjava_lang_String_Handler ()
		{
			if (cb_setEnabledCipherSuites_arrayLjava_lang_String_ == null)
				cb_setEnabledCipherSuites_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledCipherSuites_arrayLjava_lang_String_);
			return cb_setEnabledCipherSuites_arrayLjava_lang_String_;
		}

		static void n_SetEnabledCipherSuites_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cipherSuites)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String[] into a new managed array without taking the caller's
			// reference.
			string[]? cipherSuites = (string[]?) JNIEnv.GetArray (native_cipherSuites, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Calls the virtual setter on the managed copy, so a subclass override sees the suites
			// Java passed in.
			__this.SetEnabledCipherSuites (cipherSuites!);
			// After the override runs, any elements it changed in the managed copy are written
			// back into the caller's Java array, so in-place edits show on the Java side. This
			// step is skipped when Java passed null.
			if (cipherSuites != null)
				JNIEnv.CopyArray (cipherSuites, native_cipherSuites);
		}

		/// <summary>
		/// Caches the delegate for the setEnabledProtocols callback.
		/// </summary>
		static Delegate GetSetEnabledProtocols_arrayLjava_lang_String_Handler ()
		{
			if (cb_setEnabledProtocols_arrayLjava_lang_String_ == null)
				cb_setEnabledProtocols_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledProtocols_arrayLjava_lang_String_);
			return cb_setEnabledProtocols_arrayLjava_lang_String_;
		}

		static void n_SetEnabledProtocols_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocolVersions)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? protocolVersions = (string[]?) JNIEnv.GetArray (native_protocolVersions, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetEnabledProtocols (protocolVersions!);
			// Mirrors the cipher suites callback: changes the override made to protocolVersions
			// are copied back into the Java array, unless Java passed null.
			if (protocolVersions != null)
				JNIEnv.CopyArray (protocolVersions, native_protocolVersions);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='getEnabledCipherSuites' and count(parameter)=0]"
		[Register ("getEnabledCipherSuites", "()[Ljava/lang/String;", "GetGetEnabledCipherSuitesHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		public virtual unsafe string[] GetEnabledCipherSuites ()
		{
			const string __id = "getEnabledCipherSuites.()[Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java String[] arrives as a local reference. GetArray copies each element into a
			// new managed string[] and, with TransferLocalRef, releases that reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='getEnabledProtocols' and count(parameter)=0]"
		[Register ("getEnabledProtocols", "()[Ljava/lang/String;", "GetGetEnabledProtocolsHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		public virtual unsafe string[] GetEnabledProtocols ()
		{
			const string __id = "getEnabledProtocols.()[Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same as GetEnabledCipherSuites: each call produces a fresh managed copy, so editing
			// the returned array does not change the client's settings.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='setEnabledCipherSuites' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setEnabledCipherSuites", "([Ljava/lang/String;)V", "GetSetEnabledCipherSuites_arrayLjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		public virtual unsafe void SetEnabledCipherSuites (string[] cipherSuites)
		{
			const string __id = "setEnabledCipherSuites.([Ljava/lang/String;)V";
			// A temporary Java String[] copy of cipherSuites is built for the call; Java never
			// works on the managed array itself.
			IntPtr native_cipherSuites = JNIEnv.NewArray (cipherSuites);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cipherSuites);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and deletion happen only when the managed array is not null. The
				// copy-back makes any element Java changed in its array show up in cipherSuites
				// after the call, and the local Java array is then freed.
				if (cipherSuites != null) {
					JNIEnv.CopyArray (native_cipherSuites, cipherSuites);
					JNIEnv.DeleteLocalRef (native_cipherSuites);
				}
				// Keeps the managed array reachable until the whole exchange, including the
				// copy-back, has finished.
				global::System.GC.KeepAlive (cipherSuites);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='setEnabledProtocols' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setEnabledProtocols", "([Ljava/lang/String;)V", "GetSetEnabledProtocols_arrayLjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle managed type validation yet.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Trimmer can't handle managed type validation yet.")]
		public virtual unsafe void SetEnabledProtocols (string[] protocolVersions)
		{
			// Uses the same marshalling as SetEnabledCipherSuites: a temporary Java array that is
			// mirrored back into protocolVersions after the call and then freed.
			const string __id = "setEnabledProtocols.([Ljava/lang/String;)V";
			IntPtr native_protocolVersions = JNIEnv.NewArray (protocolVersions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocolVersions);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (protocolVersions != null) {
					JNIEnv.CopyArray (native_protocolVersions, protocolVersions);
					JNIEnv.DeleteLocalRef (native_protocolVersions);
				}
				global::System.GC.KeepAlive (protocolVersions);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Caches the delegate for the setKeyManager callback. No getKeyManager is bound in this
		/// class, so the key manager has only this one callback.
		/// </summary>
		static Delegate GetSetKeyManager_Ljavax_net_ssl_KeyManager_Handler ()
		{
			if (cb_setKeyManager_Ljavax_net_ssl_KeyManager_ == null)
				cb_setKeyManager_Ljavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyManager_Ljavax_net_ssl_KeyManager_);
			return cb_setKeyManager_Ljavax_net_ssl_KeyManager_;
		}

		static void n_SetKeyManager_Ljavax_net_ssl_KeyManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newKeyManager)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3SClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3SClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Net.Ssl.IKeyManager? newKeyManager = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (native_newKeyManager, JniHandleOwnership.DoNotTransfer);
			// Passes the looked-up IKeyManager to the virtual SetKeyManager, so an override
			// receives it. A Java null arrives as null.
			__this.SetKeyManager (newKeyManager!);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3SClient']/method[@name='setKeyManager' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.KeyManager']]"
		[Register ("setKeyManager", "(Ljavax/net/ssl/KeyManager;)V", "GetSetKeyManager_Ljavax_net_ssl_KeyManager_Handler")]
		public virtual unsafe void SetKeyManager (global::Javax.Net.Ssl.IKeyManager? newKeyManager)
		{
			const string __id = "setKeyManager.(Ljavax/net/ssl/KeyManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key manager is sent as Java null; otherwise the existing handle is
				// reused, so no reference needs freeing afterwards.
				__args [0] = new JniArgumentValue ((object) newKeyManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) newKeyManager).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the key manager wrapper alive until setKeyManager returns.
				global::System.GC.KeepAlive (newKeyManager);
			}
		}

		/// <summary>
		/// Static member table tied to the Java class org/apache/commons/net/pop3/POP3SClient. The
		/// constructors, every InvokeVirtual* call and the threshold properties all read it, so the
		/// class string and the managed type here must stay correct for any of them to work.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/POP3SClient", typeof (POP3SClient));
	}
}

/*
 * Lets managed code drive a POP3 session by calling the methods of a Java POP3 client object
 * through JNI. Each public method packs its arguments into a stack-allocated JNI argument array
 * and calls the Java method of the same signature virtually on this object's handle. It then
 * converts the result: booleans pass straight through, and objects and arrays become managed
 * wrappers that take over the returned local reference. Each method also has a static n_ callback
 * and a cached delegate getter, so a Java-side call on a managed subclass reaches the managed
 * override. Managed strings are turned into Java strings before a call, and their local references
 * are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Pop3 {
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/POP3Client", DoNotGenerateAcw=true)]
	public class POP3Client : global::Org.Apache.Commons.Net.Pop3.POP3 {
		/// <summary>
		/// Binding to the Java POP3Client class. Every method, property and constructor here
		/// resolves its Java member through this binding, keyed by the name-and-signature string
		/// held in __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/POP3Client", typeof (POP3Client));

		/// <summary>
		/// Raw JNI class handle for this Java type. It hides the parent's member of the same name,
		/// so code asking this type gets POP3Client's class rather than its base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has a DynamicallyAccessedMembersAttribute.", Justification = "Type is preserved via JniTypeManager")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's binding instead of the parent's, so member lookups
			// for this object resolve against the Java POP3Client class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle for this level of the hierarchy, paired with
			// ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has a DynamicallyAccessedMembersAttribute.", Justification = "Type is preserved via JniTypeManager")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to _members, the counterpart of ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer says whether this wrapper takes ownership
		/// of the reference passed in; the GetObject lookups in the callbacks below rely on this
		/// constructor.
		/// </summary>
		protected POP3Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/constructor[@name='POP3Client' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe POP3Client () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, and creating a second
			// one would leave this wrapper bound to the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor that takes no arguments and returns nothing (V).
			const string __id = "()V";
			try {
				JniObjectReference o;
				// GetType() rather than a fixed type is passed, so a managed subclass gets an
				// instance of its own type.
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The handle is bound between StartCreateInstance and FinishCreateInstance, so
				// this wrapper is already tied to the new Java object while construction
				// completes. TransferLocalRef makes this wrapper the owner of the reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_Capa. It stays null until GetCapaHandler first builds it,
		/// and is reused after that.
		/// </summary>
		static Delegate? cb_capa;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Capa's Register attribute. The runtime asks it for the
		/// native callback when a managed subclass overriding Capa is registered with Java.
		/// </summary>
		static Delegate GetCapaHandler ()
		{
			if (cb_capa == null)
				cb_capa = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Capa);
			return cb_capa;
		}

		/// <summary>
		/// Entry point for a Java call to capa on an object that has a managed wrapper. It looks up
		/// that wrapper without taking ownership of native__this, then calls the virtual Capa so
		/// that any managed override runs.
		/// </summary>
		static bool n_Capa (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Capa ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='capa' and count(parameter)=0]"
		[Register ("capa", "()Z", "GetCapaHandler")]
		public virtual unsafe bool Capa ()
		{
			// The signature ()Z means no arguments and a boolean result.
			const string __id = "capa.()Z";
			try {
				// The call is virtual, so an override of capa in a Java subclass runs. The finally
				// block is empty because no local references are created here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_DeleteMessage_I, built on first use.
		/// </summary>
		static Delegate? cb_deleteMessage_I;
#pragma warning disable 0169
		static Delegate GetDeleteMessage_IHandler ()
		{
			if (cb_deleteMessage_I == null)
				cb_deleteMessage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_DeleteMessage_I);
			return cb_deleteMessage_I;
		}

		/// <summary>
		/// messageId arrives as a plain JNI int and is forwarded to the managed method unchanged.
		/// </summary>
		static bool n_DeleteMessage_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.DeleteMessage (messageId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='deleteMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteMessage", "(I)Z", "GetDeleteMessage_IHandler")]
		public virtual unsafe bool DeleteMessage (int messageId)
		{
			const string __id = "deleteMessage.(I)Z";
			try {
				// A single stack slot holds messageId, matching (I)Z: one int in, boolean out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_ListMessage_I, built on first use.
		/// </summary>
		static Delegate? cb_listMessage_I;
#pragma warning disable 0169
		static Delegate GetListMessage_IHandler ()
		{
			if (cb_listMessage_I == null)
				cb_listMessage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ListMessage_I);
			return cb_listMessage_I;
		}

		static IntPtr n_ListMessage_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result back into a Java local reference for the
			// Java caller; a null result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.ListMessage (messageId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='listMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("listMessage", "(I)Lorg/apache/commons/net/pop3/POP3MessageInfo;", "GetListMessage_IHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo? ListMessage (int messageId)
		{
			// The signature takes one int and returns a single POP3MessageInfo, not an array.
			const string __id = "listMessage.(I)Lorg/apache/commons/net/pop3/POP3MessageInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned Java object as a POP3MessageInfo and takes over its
				// local reference, so no separate delete is needed; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_ListMessages, built on first use.
		/// </summary>
		static Delegate? cb_listMessages;
#pragma warning disable 0169
		static Delegate GetListMessagesHandler ()
		{
			if (cb_listMessages == null)
				cb_listMessages = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListMessages);
			return cb_listMessages;
		}

		static IntPtr n_ListMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java array from the managed POP3MessageInfo array, the reverse of
			// the conversion done in ListMessages.
			return JNIEnv.NewArray (__this.ListMessages ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='listMessages' and count(parameter)=0]"
		[Register ("listMessages", "()[Lorg/apache/commons/net/pop3/POP3MessageInfo;", "GetListMessagesHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo?[]? ListMessages ()
		{
			// The leading [ in the return type marks an array of POP3MessageInfo.
			const string __id = "listMessages.()[Lorg/apache/commons/net/pop3/POP3MessageInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed array whose element type comes
				// from the typeof argument, taking over the array's local reference; a null Java
				// array gives null.
				return (global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_ListUniqueIdentifier_I, built on first use.
		/// </summary>
		static Delegate? cb_listUniqueIdentifier_I;
#pragma warning disable 0169
		static Delegate GetListUniqueIdentifier_IHandler ()
		{
			if (cb_listUniqueIdentifier_I == null)
				cb_listUniqueIdentifier_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ListUniqueIdentifier_I);
			return cb_listUniqueIdentifier_I;
		}

		static IntPtr n_ListUniqueIdentifier_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion back to a Java reference as in n_ListMessage_I, applied to the
			// unique-identifier result.
			return JNIEnv.ToLocalJniHandle (__this.ListUniqueIdentifier (messageId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='listUniqueIdentifier' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("listUniqueIdentifier", "(I)Lorg/apache/commons/net/pop3/POP3MessageInfo;", "GetListUniqueIdentifier_IHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo? ListUniqueIdentifier (int messageId)
		{
			// Same shape as ListMessage's signature (one int in, one POP3MessageInfo out), but a
			// different Java method.
			const string __id = "listUniqueIdentifier.(I)Lorg/apache/commons/net/pop3/POP3MessageInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes over its local reference, as in ListMessage.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_ListUniqueIdentifiers, built on first use.
		/// </summary>
		static Delegate? cb_listUniqueIdentifiers;
#pragma warning disable 0169
		static Delegate GetListUniqueIdentifiersHandler ()
		{
			if (cb_listUniqueIdentifiers == null)
				cb_listUniqueIdentifiers = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListUniqueIdentifiers);
			return cb_listUniqueIdentifiers;
		}

		static IntPtr n_ListUniqueIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed array back into a Java array for the Java caller.
			return JNIEnv.NewArray (__this.ListUniqueIdentifiers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='listUniqueIdentifiers' and count(parameter)=0]"
		[Register ("listUniqueIdentifiers", "()[Lorg/apache/commons/net/pop3/POP3MessageInfo;", "GetListUniqueIdentifiersHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo?[]? ListUniqueIdentifiers ()
		{
			const string __id = "listUniqueIdentifiers.()[Lorg/apache/commons/net/pop3/POP3MessageInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java array into managed wrappers, as in ListMessages.
				return (global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-string Login callback. It is keyed by the full
		/// parameter list so it stays separate from the three-string overload.
		/// </summary>
		static Delegate? cb_login_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Login_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java strings are borrowed (DoNotTransfer) because the Java caller still owns them.
		/// They are copied into managed strings before the managed Login runs.
		/// </summary>
		static bool n_Login_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Login (username, password);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='login' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetLogin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Login (string? username, string? password)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each managed string is copied into a new Java string local reference; a null string
			// becomes a null reference, so Java receives null.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local references in finally frees them even when the Java call
				// throws. Without this, each call would keep using local reference slots until
				// control returned to Java.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-string Login overload, built on first use.
		/// </summary>
		static Delegate? cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same borrowing rule as the two-string callback, with timestamp and secret as
		/// the second and third strings.
		/// </summary>
		static bool n_Login_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_timestamp, IntPtr native_secret)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? timestamp = JNIEnv.GetString (native_timestamp, JniHandleOwnership.DoNotTransfer);
			string? secret = JNIEnv.GetString (native_secret, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Login (username, timestamp, secret);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetLogin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Login (string? username, string? timestamp, string? secret)
		{
			// The signature takes three strings in the order username, timestamp, secret; that
			// order must match the argument slots below.
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_timestamp = JNIEnv.NewString (timestamp);
			// All three local references are created before the try block, and each is deleted in
			// the finally block below.
			IntPtr native_secret = JNIEnv.NewString (secret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_timestamp);
				__args [2] = new JniArgumentValue (native_secret);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_timestamp);
				JNIEnv.DeleteLocalRef (native_secret);
			}
		}

		/// <summary>
		/// Cached callback delegate for n_Logout, built on first use.
		/// </summary>
		static Delegate? cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Logout);
			return cb_logout;
		}

		static bool n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Logout ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()Z", "GetLogoutHandler")]
		public virtual unsafe bool Logout ()
		{
			// Takes no arguments and returns a boolean, like Capa, Noop and Reset.
			const string __id = "logout.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_Noop, built on first use.
		/// </summary>
		static Delegate? cb_noop;
#pragma warning disable 0169
		static Delegate GetNoopHandler ()
		{
			if (cb_noop == null)
				cb_noop = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Noop);
			return cb_noop;
		}

		static bool n_Noop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Noop ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='noop' and count(parameter)=0]"
		[Register ("noop", "()Z", "GetNoopHandler")]
		public virtual unsafe bool Noop ()
		{
			// The signature ()Z means no arguments and a boolean result.
			const string __id = "noop.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_Reset, built on first use.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Reset);
			return cb_reset;
		}

		static bool n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Reset ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()Z", "GetResetHandler")]
		public virtual unsafe bool Reset ()
		{
			// The signature ()Z means no arguments and a boolean result.
			const string __id = "reset.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_RetrieveMessage_I, built on first use.
		/// </summary>
		static Delegate? cb_retrieveMessage_I;
#pragma warning disable 0169
		static Delegate GetRetrieveMessage_IHandler ()
		{
			if (cb_retrieveMessage_I == null)
				cb_retrieveMessage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetrieveMessage_I);
			return cb_retrieveMessage_I;
		}

		static IntPtr n_RetrieveMessage_I (IntPtr jnienv, IntPtr native__this, int messageId)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Reader wrapper back into a Java local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.RetrieveMessage (messageId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='retrieveMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("retrieveMessage", "(I)Ljava/io/Reader;", "GetRetrieveMessage_IHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveMessage (int messageId)
		{
			const string __id = "retrieveMessage.(I)Ljava/io/Reader;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java Reader is wrapped as a managed Java.IO.Reader that owns the
				// local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_RetrieveMessageTop_II, built on first use.
		/// </summary>
		static Delegate? cb_retrieveMessageTop_II;
#pragma warning disable 0169
		static Delegate GetRetrieveMessageTop_IIHandler ()
		{
			if (cb_retrieveMessageTop_II == null)
				cb_retrieveMessageTop_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_RetrieveMessageTop_II);
			return cb_retrieveMessageTop_II;
		}

		/// <summary>
		/// Both ints are forwarded in the order received: messageId first, then numLines.
		/// </summary>
		static IntPtr n_RetrieveMessageTop_II (IntPtr jnienv, IntPtr native__this, int messageId, int numLines)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RetrieveMessageTop (messageId, numLines));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='retrieveMessageTop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("retrieveMessageTop", "(II)Ljava/io/Reader;", "GetRetrieveMessageTop_IIHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveMessageTop (int messageId, int numLines)
		{
			const string __id = "retrieveMessageTop.(II)Ljava/io/Reader;";
			try {
				// Two stack slots follow the (II) order. For example, RetrieveMessageTop(3, 10)
				// puts 3 in slot 0 and 10 in slot 1; swapping them would ask about message 10.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (messageId);
				__args [1] = new JniArgumentValue (numLines);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_Status, built on first use.
		/// </summary>
		static Delegate? cb_status;
#pragma warning disable 0169
		static Delegate GetStatusHandler ()
		{
			if (cb_status == null)
				cb_status = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Status);
			return cb_status;
		}

		static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Pop3.POP3Client __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3Client> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Status ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Client']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()Lorg/apache/commons/net/pop3/POP3MessageInfo;", "GetStatusHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo? Status ()
		{
			// Takes no arguments and returns one POP3MessageInfo object rather than an array.
			const string __id = "status.()Lorg/apache/commons/net/pop3/POP3MessageInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result and takes over its local reference, as the other single-object
				// queries do.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3MessageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

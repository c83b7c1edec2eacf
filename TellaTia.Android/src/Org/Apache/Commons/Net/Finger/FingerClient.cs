/*
 * Wraps a Java finger client class for .NET, so managed code can call its query and getInputStream
 * overloads and Java can call back into managed overrides. Each overload comes as a set: a cached
 * static delegate, a static n_ callback that Java invokes through that delegate, and a public
 * virtual method that calls the Java method by its JNI signature. The public methods turn .NET
 * strings into JNI local references, pass them in a stack-allocated argument array and delete them
 * in finally. The callbacks do the reverse: they look up the managed peer for the Java this, copy
 * the arguments out and turn the result into a new JNI handle. Every call resolves through the
 * shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Finger {

	[Register ("org/apache/commons/net/finger/FingerClient", DoNotGenerateAcw=true)]
	public partial class FingerClient : global::Org.Apache.Commons.Net.SocketClient {
		/// <summary>
		/// Filled on first use by the handler below, so the marshalling delegate is built once and
		/// then reused for every callback to this overload.
		/// </summary>
		static Delegate? cb_getInputStream_Z;

		/// <summary>
		/// The Register attribute on GetInputStream(bool) names this method, and the runtime calls
		/// it to get the callback when a managed subclass overrides that overload.
		/// </summary>
		static Delegate GetGetInputStream_ZHandler ()
		{
			if (cb_getInputStream_Z == null)
				cb_getInputStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetInputStream_Z);
			return cb_getInputStream_Z;
		}

		/// <summary>
		/// DoNotTransfer leaves the Java caller's reference to this alone; the managed Stream
		/// result is adapted into a new Java InputStream local reference that goes back to Java.
		/// </summary>
		static IntPtr n_GetInputStream_Z (IntPtr jnienv, IntPtr native__this, bool longOutput)
		{
			return InputStreamAdapter.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Finger.FingerClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetInputStream (longOutput));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[Register ("getInputStream", "(Z)Ljava/io/InputStream;", "GetGetInputStream_ZHandler")]
		public virtual unsafe global::System.IO.Stream GetInputStream (bool longOutput)
		{
			// One JNI argument, the boolean flag; the stack buffer lives only until the method
			// returns, which is long enough because the call is synchronous.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (longOutput);
			// Virtual dispatch on the Java side, so a Java subclass's override of
			// getInputStream(boolean) is the one that runs; the returned local reference is handed
			// to the Stream wrapper.
			return InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInputStream.(Z)Ljava/io/InputStream;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getInputStream_ZLjava_lang_String_;

		static Delegate GetGetInputStream_ZLjava_lang_String_Handler ()
		{
			if (cb_getInputStream_ZLjava_lang_String_ == null)
				cb_getInputStream_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_GetInputStream_ZLjava_lang_String_);
			return cb_getInputStream_ZLjava_lang_String_;
		}

		static IntPtr n_GetInputStream_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool longOutput, IntPtr native_username)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Finger.FingerClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The username is copied into a .NET string; the Java caller still owns its reference,
			// so DoNotTransfer.
			var username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			// The managed override runs with the copied arguments, and its Stream is converted
			// into a Java local reference for the caller.
			IntPtr __ret = InputStreamAdapter.ToLocalJniHandle(__this.GetInputStream (longOutput, username));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[Register ("getInputStream", "(ZLjava/lang/String;)Ljava/io/InputStream;", "GetGetInputStream_ZLjava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream GetInputStream (bool longOutput, string? username)
		{
			// A null username yields a zero handle here, so the Java method receives null.
			IntPtr native_username = JNIEnv.NewString (username);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (longOutput);
				// Argument order must follow the JNI signature: the flag first, then the username.
				__args [1] = new JniArgumentValue (native_username);
				return InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInputStream.(ZLjava/lang/String;)Ljava/io/InputStream;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// In finally so the local reference is released even when the Java call throws;
				// the Java method has returned by this point and no longer needs it.
				JNIEnv.DeleteLocalRef (native_username);
			}
		}

		static Delegate? cb_getInputStream_ZLjava_lang_String_Ljava_lang_String_;

		static Delegate GetGetInputStream_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getInputStream_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_getInputStream_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_L) n_GetInputStream_ZLjava_lang_String_Ljava_lang_String_);
			return cb_getInputStream_ZLjava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetInputStream_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool longOutput, IntPtr native_username, IntPtr native_encoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Finger.FingerClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			// The encoding is copied the same way as the username, with the Java caller keeping
			// ownership of both references.
			var encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = InputStreamAdapter.ToLocalJniHandle(__this.GetInputStream (longOutput, username, encoding));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[Register ("getInputStream", "(ZLjava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;", "GetGetInputStream_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream GetInputStream (bool longOutput, string? username, string? encoding)
		{
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (longOutput);
				__args [1] = new JniArgumentValue (native_username);
				// The third slot holds the encoding, matching the (boolean, String, String)
				// signature in the call below.
				__args [2] = new JniArgumentValue (native_encoding);
				return InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInputStream.(ZLjava/lang/String;Ljava/lang/String;)Ljava/io/InputStream;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both string references are released whether the Java call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		static Delegate? cb_query_Z;

		static Delegate GetQuery_ZHandler ()
		{
			if (cb_query_Z == null)
				cb_query_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Query_Z);
			return cb_query_Z;
		}

		static IntPtr n_Query_Z (IntPtr jnienv, IntPtr native__this, bool longOutput)
		{
			// The managed string result becomes a new Java string local reference that the Java
			// caller receives.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Finger.FingerClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Query (longOutput));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[Register ("query", "(Z)Ljava/lang/String;", "GetQuery_ZHandler")]
		public virtual unsafe string? Query (bool longOutput)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (longOutput);
			// GetString copies the Java string into .NET and, with TransferLocalRef, frees the
			// returned local reference; a null Java result gives null here.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("query.(Z)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_query_ZLjava_lang_String_;

		static Delegate GetQuery_ZLjava_lang_String_Handler ()
		{
			if (cb_query_ZLjava_lang_String_ == null)
				cb_query_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_Query_ZLjava_lang_String_);
			return cb_query_ZLjava_lang_String_;
		}

		static IntPtr n_Query_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool longOutput, IntPtr native_username)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Finger.FingerClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's string result into a new Java string for the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.Query (longOutput, username));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[Register ("query", "(ZLjava/lang/String;)Ljava/lang/String;", "GetQuery_ZLjava_lang_String_Handler")]
		public virtual unsafe string? Query (bool longOutput, string? username)
		{
			IntPtr native_username = JNIEnv.NewString (username);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (longOutput);
				__args [1] = new JniArgumentValue (native_username);
				// Same conversion as the one-argument Query: the Java result is copied into .NET
				// and its local reference freed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("query.(ZLjava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
			}
		}

		/// <summary>
		/// Hides the base SocketClient class_ref so this type reports the finger class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of this class; each method lookup uses the JNI name plus
		/// signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/finger/FingerClient", typeof (FingerClient));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.ManagedPeerType which is correct")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by subclasses and when wrapping an existing Java object; transfer says who owns the
		/// incoming reference.
		/// </summary>
		protected FingerClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FingerClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a handle is already set, so only one Java object is created per
			// managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// A managed subclass passes its own runtime type so its Java peer class is
				// constructed instead of the plain finger client.
				o = _members.InstanceMethods.StartCreateInstance ("()V", (((object) (this)).GetType () == typeof (global::Org.Apache.Commons.Net.Finger.FingerClient) ? typeof (global::Org.Apache.Commons.Net.Finger.FingerClient) : this.GetType ()), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, because creation is finished against the handle already
				// bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}

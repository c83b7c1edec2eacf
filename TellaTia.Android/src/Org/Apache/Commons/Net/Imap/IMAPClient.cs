/*
 * Exposes the Java IMAP client class and three of its nested Java enums to managed code over JNI.
 * Each public command method turns its string arguments into Java local references and packs them
 * into a stack-allocated argument block. It then invokes the Java method through a
 * "name.signature" key that the static _members table resolves and caches, and frees the
 * references in a finally block. In the other direction, each command has a lazily built, cached
 * delegate and a static n_ callback, so a Java call on an instance reaches a managed override of
 * the virtual method. The enum wrappers read their constants from Java static fields on every
 * access and resolve names through Java's valueOf and values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Imap {
	/// <java-name>
	/// org/apache/commons/net/imap/IMAPClient
	/// </java-name>
	[global::Android.Runtime.Register("org/apache/commons/net/imap/IMAPClient", DoNotGenerateAcw=true)]
	public class IMAPClient : global::Org.Apache.Commons.Net.Imap.IMAP {
		/// <summary>
		/// Cached callback delegate for the one-string append; it stays null until its handler
		/// getter first runs and is reused for every later lookup.
		/// </summary>
		static Delegate? cb_append_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java append(String) when a managed subclass
		/// overrides Append(string). The Register attribute on Append names this getter as text, so
		/// renaming either side breaks the link.
		/// </summary>
		[System.Obsolete]
		static Delegate GetAppend_Ljava_lang_String_Handler ()
		{
			// Builds the delegate only on first use, casting the n_ callback to the marshalling
			// delegate type whose parameter list matches it exactly.
			if (cb_append_Ljava_lang_String_ is null)
				cb_append_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Append_Ljava_lang_String_);
			// Every call after the first returns this same cached instance.
			return cb_append_Ljava_lang_String_;
		}

		/// <summary>
		/// Static entry point called from Java. It turns the raw JNI handles into managed values
		/// and forwards to the virtual Append(string), so an override in a managed subclass is what
		/// runs.
		/// </summary>
		[System.Obsolete]
		static bool n_Append_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			// Finds or creates the managed peer for the Java object; DoNotTransfer leaves the
			// handle owned by the Java caller, so this method must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the reference; a
			// null Java argument still comes through as null despite the null-forgiving operator.
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch on the peer is what routes the Java call to a managed override; the
			// boolean goes back to Java unchanged.
			bool __ret = __this.Append (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java name append and JNI signature (Ljava/lang/String;)Z and
		/// names the handler getter used for overrides; all three strings must match the Java class
		/// exactly. The Obsolete attribute makes managed callers get a warning.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/String;)Z", "GetAppend_Ljava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool Append (string? mailboxName)
		{
			// Creates a Java string local reference for the mailbox name; local references are a
			// limited per-thread JNI resource, so it is freed in the finally below.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			// The try begins only after the reference exists, so the finally never deletes a
			// reference that was not created.
			try {
				// One argument slot on the stack; it lives only for this call and needs no heap
				// allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// The key is the Java name, a dot, then the signature: "append" + "." +
				// "(Ljava/lang/String;)Z". _members resolves it to a method ID once and caches it,
				// so a typo fails at the first call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("append.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Runs whether the Java call returns or throws, so the local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Delegate cache for the three-string append; each overload keeps its own cache because
		/// each has a distinct JNI signature.
		/// </summary>
		static Delegate? cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for append(String,String,String); the runtime finds it by the name
		/// written in the Register attribute of the matching Append overload.
		/// </summary>
		[System.Obsolete]
		static Delegate GetAppend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The first request creates and stores the delegate; later requests go straight to the
			// return.
			if (cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-string append; each handle is read with
		/// DoNotTransfer and then the virtual overload runs.
		/// </summary>
		[System.Obsolete]
		static bool n_Append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName, IntPtr native_flags, IntPtr native_datetime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mailbox, flags and date-time are read in JNI parameter order, which must stay
			// aligned with this method's parameter list.
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			var flags = JNIEnv.GetString (native_flags, JniHandleOwnership.DoNotTransfer)!;
			var datetime = JNIEnv.GetString (native_datetime, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual three-argument overload, reaching any managed override.
			bool __ret = __this.Append (mailboxName, flags, datetime);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Deprecated overload bound to append with three String parameters; its Obsolete attribute
		/// warns managed callers at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetAppend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool Append (string? mailboxName, string? flags, string? datetime)
		{
			// One local reference per string argument, in call order; each one is deleted in the
			// finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			IntPtr native_flags = JNIEnv.NewString (flags);
			IntPtr native_datetime = JNIEnv.NewString (datetime);
			try {
				// Three slots filled in Java parameter order: mailbox, flags, date-time.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_mailboxName);
				__args [1] = new JniArgumentValue (native_flags);
				__args [2] = new JniArgumentValue (native_datetime);
				// The signature in the key lists three String parameters and a boolean result;
				// swapping the slots above would hand values to the wrong Java parameters without
				// any error.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("append.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// All three references are deleted on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_mailboxName);
				JNIEnv.DeleteLocalRef (native_flags);
				JNIEnv.DeleteLocalRef (native_datetime);
			}
		}

		/// <summary>
		/// Delegate cache for the four-string append; unlike the two shorter overloads, this pair
		/// carries no Obsolete attribute.
		/// </summary>
		static Delegate? cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for append(String,String,String,String), creating it on first
		/// request.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_Append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for the four-argument append; it maps the mailbox, flags, date-time
		/// and message handles to managed strings and forwards them in that order.
		/// </summary>
		static bool n_Append_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName, IntPtr native_flags, IntPtr native_datetime, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			var flags = JNIEnv.GetString (native_flags, JniHandleOwnership.DoNotTransfer)!;
			var datetime = JNIEnv.GetString (native_datetime, JniHandleOwnership.DoNotTransfer)!;
			// The message arrives as one Java string and is copied whole into a managed string
			// before the override runs.
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual four-argument overload so a managed override sees all four
			// values.
			bool __ret = __this.Append (mailboxName, flags, datetime, message);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Non-deprecated append that also carries the message text; the four strings map
		/// one-to-one onto the Java parameters.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetAppend_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Append (string? mailboxName, string? flags, string? datetime, string? message)
		{
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			IntPtr native_flags = JNIEnv.NewString (flags);
			IntPtr native_datetime = JNIEnv.NewString (datetime);
			// The message text gets its own local reference, which lives only until the finally
			// below deletes it.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Four slots, one per string, in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_mailboxName);
				__args [1] = new JniArgumentValue (native_flags);
				__args [2] = new JniArgumentValue (native_datetime);
				__args [3] = new JniArgumentValue (native_message);
				// The key names the four-String signature, so this call cannot resolve to either
				// shorter append overload.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("append.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Frees all four local references after the call, including when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_mailboxName);
				JNIEnv.DeleteLocalRef (native_flags);
				JNIEnv.DeleteLocalRef (native_datetime);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument capability callback.
		/// </summary>
		static Delegate? cb_capability;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute on Capability; it builds the delegate from
		/// n_Capability once.
		/// </summary>
		static Delegate GetCapabilityHandler ()
		{
			if (cb_capability is null)
				cb_capability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Capability);
			return cb_capability;
		}

		/// <summary>
		/// Java entry for capability; only the instance handle is marshalled because the Java
		/// method takes no arguments.
		/// </summary>
		static bool n_Capability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Capability ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds capability with signature ()Z: no parameters and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("capability", "()Z", "GetCapabilityHandler")]
		public virtual unsafe bool Capability ()
		{
			// With no arguments there is nothing to allocate or free, so no try/finally is needed;
			// the constant key feeds the cached method-ID lookup.
			const string __id = "capability.()Z";
			// Passes null for the argument block because the Java method takes none.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the check callback, created on first request.
		/// </summary>
		static Delegate? cb_check;
#pragma warning disable 0169
		/// <summary>
		/// Getter the runtime finds through the Register attribute on Check.
		/// </summary>
		static Delegate GetCheckHandler ()
		{
			if (cb_check is null)
				cb_check = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Check);
			return cb_check;
		}

		/// <summary>
		/// Callback from Java for check; it resolves the peer and calls the virtual Check so a
		/// managed override runs.
		/// </summary>
		static bool n_Check (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Check ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java check()Z; the method takes no arguments and returns the Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("check", "()Z", "GetCheckHandler")]
		public virtual unsafe bool Check ()
		{
			// Key "check.()Z" combines the Java name and signature for the cached method lookup.
			const string __id = "check.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the close callback.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Builds the close delegate once and returns the cached one afterward.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java entry for close; it forwards to the virtual Close on the managed peer.
		/// </summary>
		static bool n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Close ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java close()Z of this class; it does not dispose the managed peer or release
		/// its handle.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()Z", "GetCloseHandler")]
		public virtual unsafe bool Close ()
		{
			// Key for the zero-argument Java close; no argument block is needed.
			const string __id = "close.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the two-string copy callback.
		/// </summary>
		static Delegate? cb_copy_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for copy(String,String), named in the Register attribute on Copy.
		/// </summary>
		static Delegate GetCopy_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_copy_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_copy_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Copy_Ljava_lang_String_Ljava_lang_String_);
			return cb_copy_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for copy: the sequence-set handle comes first and the mailbox handle
		/// second, matching the managed parameter order.
		/// </summary>
		static bool n_Copy_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequenceSet, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sequenceSet = JNIEnv.GetString (native_sequenceSet, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both strings to the virtual Copy, reaching any managed override.
			bool __ret = __this.Copy (sequenceSet, mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java copy with two String parameters and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCopy_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Copy (string? sequenceSet, string? mailboxName)
		{
			// Two local references, sequence set then mailbox, both freed in the finally.
			IntPtr native_sequenceSet = JNIEnv.NewString (sequenceSet);
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				// Two slots; slot 0 must hold the sequence set and slot 1 the target mailbox, as
				// in the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sequenceSet);
				__args [1] = new JniArgumentValue (native_mailboxName);
				// Key "copy" + "." + "(Ljava/lang/String;Ljava/lang/String;)Z" selects the
				// two-String overload.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("copy.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Deletes both references whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_sequenceSet);
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string create callback.
		/// </summary>
		static Delegate? cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter the runtime finds through the Register attribute on Create.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ is null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for create; it copies the mailbox handle into a managed string and calls the
		/// virtual Create.
		/// </summary>
		static bool n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Create (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java create(String) with a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Z", "GetCreate_Ljava_lang_String_Handler")]
		public virtual unsafe bool Create (string? mailboxName)
		{
			// Local reference for the mailbox name, released in the finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// Invokes create through its cached key with the single argument slot.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("create.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Frees the mailbox reference on every exit path.
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string delete callback.
		/// </summary>
		static Delegate? cb_delete_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delete delegate once and reuses it.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ is null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Delete_Ljava_lang_String_);
			return cb_delete_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for delete; it forwards the mailbox name to the virtual Delete.
		/// </summary>
		static bool n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Delete (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java delete(String); it works on the named mailbox and has nothing to do with
		/// disposing this managed object.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;)Z", "GetDelete_Ljava_lang_String_Handler")]
		public virtual unsafe bool Delete (string? mailboxName)
		{
			// Local reference for the mailbox name, deleted in the finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// Single-slot call to the Java delete method through its cached key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("delete.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Releases the mailbox reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string examine callback.
		/// </summary>
		static Delegate? cb_examine_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute on Examine.
		/// </summary>
		static Delegate GetExamine_Ljava_lang_String_Handler ()
		{
			if (cb_examine_Ljava_lang_String_ is null)
				cb_examine_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Examine_Ljava_lang_String_);
			return cb_examine_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for examine; it copies the mailbox name and calls the virtual
		/// Examine.
		/// </summary>
		static bool n_Examine_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Examine (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java examine(String) with a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("examine", "(Ljava/lang/String;)Z", "GetExamine_Ljava_lang_String_Handler")]
		public virtual unsafe bool Examine (string? mailboxName)
		{
			// Mailbox name as a Java local reference, freed in the finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// Invokes examine with one argument through the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("examine.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument expunge callback.
		/// </summary>
		static Delegate? cb_expunge;
#pragma warning disable 0169
		/// <summary>
		/// Builds the expunge delegate on first request.
		/// </summary>
		static Delegate GetExpungeHandler ()
		{
			if (cb_expunge is null)
				cb_expunge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Expunge);
			return cb_expunge;
		}

		/// <summary>
		/// Java entry for expunge; no arguments beyond the instance handle.
		/// </summary>
		static bool n_Expunge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Expunge ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java expunge()Z.
		/// </summary>
		[global::Android.Runtime.Register ("expunge", "()Z", "GetExpungeHandler")]
		public virtual unsafe bool Expunge ()
		{
			// No arguments, so the call passes null for the argument block and needs no cleanup.
			const string __id = "expunge.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the two-string fetch callback.
		/// </summary>
		static Delegate? cb_fetch_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for fetch(String,String), found through the Register attribute on Fetch.
		/// </summary>
		static Delegate GetFetch_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fetch_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_fetch_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Fetch_Ljava_lang_String_Ljava_lang_String_);
			return cb_fetch_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for fetch; the sequence set and item names arrive as two string
		/// handles in that order.
		/// </summary>
		static bool n_Fetch_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequenceSet, IntPtr native_itemNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sequenceSet = JNIEnv.GetString (native_sequenceSet, JniHandleOwnership.DoNotTransfer)!;
			var itemNames = JNIEnv.GetString (native_itemNames, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Fetch (sequenceSet, itemNames);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java fetch with two String parameters; the item names are one string here, so
		/// FETCH_ITEM_NAMES constants must be passed as text, not as enum objects.
		/// </summary>
		[global::Android.Runtime.Register ("fetch", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetFetch_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Fetch (string? sequenceSet, string? itemNames)
		{
			// Two local references, sequence set then item names, each freed in the finally.
			IntPtr native_sequenceSet = JNIEnv.NewString (sequenceSet);
			IntPtr native_itemNames = JNIEnv.NewString (itemNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sequenceSet);
				__args [1] = new JniArgumentValue (native_itemNames);
				// Calls fetch through its cached two-String key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("fetch.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sequenceSet);
				// Deletes both references after the call on every path.
				JNIEnv.DeleteLocalRef (native_itemNames);
			}
		}

		/// <summary>
		/// Cached delegate for the two-string list callback.
		/// </summary>
		static Delegate? cb_list_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the list delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_list_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_List_Ljava_lang_String_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for list; the reference name comes first and the mailbox name second.
		/// </summary>
		static bool n_List_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_refName, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var refName = JNIEnv.GetString (native_refName, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.List (refName, mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java list(String,String); the managed name List is this command method, not a
		/// collection type.
		/// </summary>
		[global::Android.Runtime.Register ("list", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetList_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool List (string? refName, string? mailboxName)
		{
			// Local references for the reference name and mailbox pattern, in parameter order.
			IntPtr native_refName = JNIEnv.NewString (refName);
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_refName);
				__args [1] = new JniArgumentValue (native_mailboxName);
				// Invokes list through its cached key with both argument slots.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("list.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_refName);
				// Both references are released whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the two-string login callback.
		/// </summary>
		static Delegate? cb_login_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute on Login.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_login_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Login_Ljava_lang_String_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for login; the user name and password handles are copied into managed
		/// strings before the virtual Login runs.
		/// </summary>
		static bool n_Login_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			var password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Login (username, password);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java login with two String parameters and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetLogin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Login (string? username, string? password)
		{
			// User name and password each become a Java local reference, in that order.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				// Slot 0 holds the user name and slot 1 the password; the Java signature gives the
				// two no other way to tell them apart.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("login.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				// Returns the boolean from Java login unchanged.
				return __rm;
			} finally {
				// Both references are deleted on every path, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument logout callback.
		/// </summary>
		static Delegate? cb_logout;
#pragma warning disable 0169
		/// <summary>
		/// Builds the logout delegate on first request.
		/// </summary>
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout is null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Java entry for logout; it forwards to the virtual Logout on the peer.
		/// </summary>
		static bool n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Logout ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java logout()Z.
		/// </summary>
		[global::Android.Runtime.Register ("logout", "()Z", "GetLogoutHandler")]
		public virtual unsafe bool Logout ()
		{
			// Zero-argument call; null is passed as the argument block.
			const string __id = "logout.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the two-string lsub callback.
		/// </summary>
		static Delegate? cb_lsub_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for lsub(String,String), found through the Register attribute on Lsub.
		/// </summary>
		static Delegate GetLsub_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_lsub_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_lsub_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Lsub_Ljava_lang_String_Ljava_lang_String_);
			return cb_lsub_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for lsub; it takes the same reference-name and mailbox-name pair as
		/// list.
		/// </summary>
		static bool n_Lsub_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_refName, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var refName = JNIEnv.GetString (native_refName, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Lsub (refName, mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java lsub with two String parameters and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("lsub", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetLsub_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Lsub (string? refName, string? mailboxName)
		{
			// Local references for the reference name and mailbox name, freed in the finally.
			IntPtr native_refName = JNIEnv.NewString (refName);
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_refName);
				__args [1] = new JniArgumentValue (native_mailboxName);
				// The key's name part, lsub, is what separates this call from list, which has the
				// same signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("lsub.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_refName);
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument noop callback.
		/// </summary>
		static Delegate? cb_noop;
#pragma warning disable 0169
		/// <summary>
		/// Builds the noop delegate once.
		/// </summary>
		static Delegate GetNoopHandler ()
		{
			if (cb_noop is null)
				cb_noop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Noop);
			return cb_noop;
		}

		/// <summary>
		/// Java entry for noop; only the instance handle is marshalled.
		/// </summary>
		static bool n_Noop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Noop ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java noop()Z.
		/// </summary>
		[global::Android.Runtime.Register ("noop", "()Z", "GetNoopHandler")]
		public virtual unsafe bool Noop ()
		{
			// Zero-argument call through the cached key; nothing to free.
			const string __id = "noop.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the two-string rename callback.
		/// </summary>
		static Delegate? cb_rename_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute on Rename.
		/// </summary>
		static Delegate GetRename_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_rename_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_rename_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Rename_Ljava_lang_String_Ljava_lang_String_);
			return cb_rename_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for rename; the old name comes first and the new name second.
		/// </summary>
		static bool n_Rename_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldMailboxName, IntPtr native_newMailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var oldMailboxName = JNIEnv.GetString (native_oldMailboxName, JniHandleOwnership.DoNotTransfer)!;
			var newMailboxName = JNIEnv.GetString (native_newMailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Rename (oldMailboxName, newMailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java rename with two String parameters.
		/// </summary>
		[global::Android.Runtime.Register ("rename", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRename_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Rename (string? oldMailboxName, string? newMailboxName)
		{
			// Local references for the old and new mailbox names, in that order.
			IntPtr native_oldMailboxName = JNIEnv.NewString (oldMailboxName);
			IntPtr native_newMailboxName = JNIEnv.NewString (newMailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldMailboxName);
				// The new name must sit in slot 1; swapping the slots would rename in the opposite
				// direction.
				__args [1] = new JniArgumentValue (native_newMailboxName);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("rename.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_oldMailboxName);
				// Releases both references on every exit path.
				JNIEnv.DeleteLocalRef (native_newMailboxName);
			}
		}

		/// <summary>
		/// Delegate cache for the one-string search overload, kept apart from the two-string
		/// overload's cache.
		/// </summary>
		static Delegate? cb_search_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for search(String), named in the Register attribute on Search(string).
		/// </summary>
		static Delegate GetSearch_Ljava_lang_String_Handler ()
		{
			if (cb_search_Ljava_lang_String_ is null)
				cb_search_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Search_Ljava_lang_String_);
			return cb_search_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for the criteria-only search.
		/// </summary>
		static bool n_Search_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_criteria)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var criteria = JNIEnv.GetString (native_criteria, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Search (criteria);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java search(String); the one-parameter signature is what sets it apart from the
		/// charset overload.
		/// </summary>
		[global::Android.Runtime.Register ("search", "(Ljava/lang/String;)Z", "GetSearch_Ljava_lang_String_Handler")]
		public virtual unsafe bool Search (string? criteria)
		{
			// Local reference for the criteria text, freed in the finally.
			IntPtr native_criteria = JNIEnv.NewString (criteria);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_criteria);
				// The key "search.(Ljava/lang/String;)Z" resolves only the one-String overload.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("search.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_criteria);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string search overload.
		/// </summary>
		static Delegate? cb_search_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for search(String,String), found through the Register attribute on Search(string,
		/// string).
		/// </summary>
		static Delegate GetSearch_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_search_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_search_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Search_Ljava_lang_String_Ljava_lang_String_);
			return cb_search_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for search with a charset; the charset comes first and the criteria
		/// second.
		/// </summary>
		static bool n_Search_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charset, IntPtr native_criteria)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var charset = JNIEnv.GetString (native_charset, JniHandleOwnership.DoNotTransfer)!;
			var criteria = JNIEnv.GetString (native_criteria, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Search (charset, criteria);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java search(String,String); the charset is the first parameter, not the second.
		/// </summary>
		[global::Android.Runtime.Register ("search", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSearch_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Search (string? charset, string? criteria)
		{
			// Local references for the charset and the criteria, in parameter order.
			IntPtr native_charset = JNIEnv.NewString (charset);
			IntPtr native_criteria = JNIEnv.NewString (criteria);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_charset);
				__args [1] = new JniArgumentValue (native_criteria);
				// The key's two-String signature keeps this call from resolving to the
				// single-argument search.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("search.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
				// Both references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_criteria);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string select callback.
		/// </summary>
		static Delegate? cb_select_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the select delegate on first request.
		/// </summary>
		static Delegate GetSelect_Ljava_lang_String_Handler ()
		{
			if (cb_select_Ljava_lang_String_ is null)
				cb_select_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Select_Ljava_lang_String_);
			return cb_select_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for select; it copies the mailbox name and calls the virtual Select.
		/// </summary>
		static bool n_Select_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Select (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java select(String); Select here is this command method, not a LINQ operator.
		/// </summary>
		[global::Android.Runtime.Register ("select", "(Ljava/lang/String;)Z", "GetSelect_Ljava_lang_String_Handler")]
		public virtual unsafe bool Select (string? mailboxName)
		{
			// Mailbox name as a Java local reference, freed in the finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// Single-slot call to select through its cached key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("select.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the status callback, whose second argument is a String array rather
		/// than a string.
		/// </summary>
		static Delegate? cb_status_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for status(String,String[]), named in the Register attribute on Status.
		/// </summary>
		static Delegate GetStatus_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_status_Ljava_lang_String_arrayLjava_lang_String_ is null)
				cb_status_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Status_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_status_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for status. The array argument is copied in, the override runs, and
		/// any changes are copied back out to the Java array.
		/// </summary>
		static bool n_Status_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName, IntPtr native_itemNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String array into a new managed string array; a null Java array
			// gives null here.
			var itemNames = (string?[]?) JNIEnv.GetArray (native_itemNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The null-forgiving operator only silences the compiler, so the override can still
			// receive null.
			bool __ret = __this.Status (mailboxName, itemNames!);
			// Writes the managed array back into the Java array after the override returns, so
			// element changes the override makes are seen by the Java caller; skipped when the
			// array is null.
			if (itemNames is not null) JNIEnv.CopyArray (itemNames, native_itemNames);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java status(String,String[]); the item names go in as an array, so
		/// STATUS_DATA_ITEMS constants must be converted to their text first.
		/// </summary>
		[global::Android.Runtime.Register ("status", "(Ljava/lang/String;[Ljava/lang/String;)Z", "GetStatus_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe bool Status (string? mailboxName, string?[]? itemNames)
		{
			// Local reference for the mailbox name.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			// Copies the managed array into a new Java String array; for example, a two-element
			// array of item names becomes a Java String[2] with the same order.
			IntPtr native_itemNames = JNIEnv.NewArray (itemNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_mailboxName);
				__args [1] = new JniArgumentValue (native_itemNames);
				// Passes the mailbox and the Java array in parameter order through the cached key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("status.(Ljava/lang/String;[Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// The mailbox reference is freed first, on every path.
				JNIEnv.DeleteLocalRef (native_mailboxName);
				// For a null array there is no Java array to read back or delete, so this block is
				// skipped.
				if (itemNames is not null) {
					// Copies the Java array back over the managed one, so elements changed on the
					// Java side appear in the caller's array after the call.
					JNIEnv.CopyArray (native_itemNames, itemNames);
					// The Java array reference is deleted only after the copy-back has read it.
					JNIEnv.DeleteLocalRef (native_itemNames);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (itemNames);
			}
		}

		/// <summary>
		/// Cached delegate for the three-string store callback.
		/// </summary>
		static Delegate? cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for store(String,String,String), found through the Register attribute on Store.
		/// </summary>
		static Delegate GetStore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_Store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for store; the sequence set, item names and item values arrive in
		/// that order.
		/// </summary>
		static bool n_Store_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequenceSet, IntPtr native_itemNames, IntPtr native_itemValues)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sequenceSet = JNIEnv.GetString (native_sequenceSet, JniHandleOwnership.DoNotTransfer)!;
			var itemNames = JNIEnv.GetString (native_itemNames, JniHandleOwnership.DoNotTransfer)!;
			var itemValues = JNIEnv.GetString (native_itemValues, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Store (sequenceSet, itemNames, itemValues);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java store with three String parameters and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("store", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetStore_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Store (string? sequenceSet, string? itemNames, string? itemValues)
		{
			// Three local references, one per string, in parameter order, each freed in the
			// finally.
			IntPtr native_sequenceSet = JNIEnv.NewString (sequenceSet);
			IntPtr native_itemNames = JNIEnv.NewString (itemNames);
			IntPtr native_itemValues = JNIEnv.NewString (itemValues);
			try {
				// Slots follow the Java order: sequence set, item names, item values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sequenceSet);
				__args [1] = new JniArgumentValue (native_itemNames);
				__args [2] = new JniArgumentValue (native_itemValues);
				// Calls store through its cached three-String key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("store.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Deletes all three references on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_sequenceSet);
				JNIEnv.DeleteLocalRef (native_itemNames);
				JNIEnv.DeleteLocalRef (native_itemValues);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string subscribe callback.
		/// </summary>
		static Delegate? cb_subscribe_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the subscribe delegate on first request.
		/// </summary>
		static Delegate GetSubscribe_Ljava_lang_String_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_ is null)
				cb_subscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Subscribe_Ljava_lang_String_);
			return cb_subscribe_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for subscribe; it copies the mailbox name and calls the virtual Subscribe.
		/// </summary>
		static bool n_Subscribe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Subscribe (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java subscribe(String).
		/// </summary>
		[global::Android.Runtime.Register ("subscribe", "(Ljava/lang/String;)Z", "GetSubscribe_Ljava_lang_String_Handler")]
		public virtual unsafe bool Subscribe (string? mailboxName)
		{
			// Mailbox name as a Java local reference, released in the finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// Single-slot call to subscribe through its cached key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("subscribe.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Cached delegate for the two-string uid callback.
		/// </summary>
		static Delegate? cb_uid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute on the Uid method.
		/// </summary>
		static Delegate GetUid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_uid_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_uid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Uid_Ljava_lang_String_Ljava_lang_String_);
			return cb_uid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for uid; the command text and its arguments arrive as two strings in
		/// that order.
		/// </summary>
		static bool n_Uid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_commandArgs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			var commandArgs = JNIEnv.GetString (native_commandArgs, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Uid (command, commandArgs);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java uid(String,String); this method is separate from the Uid properties on the
		/// nested enum types.
		/// </summary>
		[global::Android.Runtime.Register ("uid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Uid (string? command, string? commandArgs)
		{
			// Local references for the command and its argument text, in parameter order.
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_commandArgs = JNIEnv.NewString (commandArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_commandArgs);
				// Calls uid through its cached key; slot 0 must hold the command and slot 1 its
				// arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("uid.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				// Both references are released on every exit path.
				JNIEnv.DeleteLocalRef (native_commandArgs);
			}
		}

		/// <summary>
		/// Cached delegate for the one-string unsubscribe callback.
		/// </summary>
		static Delegate? cb_unsubscribe_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the unsubscribe delegate once.
		/// </summary>
		static Delegate GetUnsubscribe_Ljava_lang_String_Handler ()
		{
			if (cb_unsubscribe_Ljava_lang_String_ is null)
				cb_unsubscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Unsubscribe_Ljava_lang_String_);
			return cb_unsubscribe_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for unsubscribe; it forwards the mailbox name to the virtual Unsubscribe.
		/// </summary>
		static bool n_Unsubscribe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailboxName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mailboxName = JNIEnv.GetString (native_mailboxName, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Unsubscribe (mailboxName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java unsubscribe(String).
		/// </summary>
		[global::Android.Runtime.Register ("unsubscribe", "(Ljava/lang/String;)Z", "GetUnsubscribe_Ljava_lang_String_Handler")]
		public virtual unsafe bool Unsubscribe (string? mailboxName)
		{
			// Mailbox name as a Java local reference, freed in the finally.
			IntPtr native_mailboxName = JNIEnv.NewString (mailboxName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mailboxName);
				// Single-slot call to unsubscribe through its cached key.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("unsubscribe.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mailboxName);
			}
		}

		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle held by this type's _members,
		/// so it always names the IMAPClient Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery this type's member table, so method and field keys resolve
		/// against the IMAPClient Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this binding level; it comes from the static _members,
		/// so it names IMAPClient even when the instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with ThresholdClass, again taken from _members and so
		/// always IMAPClient.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static member table that pairs the JNI class name with the managed type. It caches the
		/// method IDs behind every "name.signature" key above, and every instance shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPClient", typeof (IMAPClient));

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer says whether this
		/// peer takes over the given reference.
		/// </summary>
		protected IMAPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// <init>
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe IMAPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, as when Java constructed the object and the runtime
			// attached this peer, the constructor returns so that a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the reference to the new Java object between the start and finish steps.
			JniObjectReference o;
			// Starts creation for the runtime type rather than IMAPClient, so a managed subclass
			// gets its own Java counterpart; "()V" selects the no-argument Java constructor.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes ownership of the returned local reference. The handle must be set before the
			// finish step, which completes construction on this object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// FETCH_ITEM_NAMES
		/// </java-name>
		[global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES", DoNotGenerateAcw=true)]
		public sealed class FETCH_ITEM_NAMES : global::Java.Lang.Enum {
			/// <java-name>
			/// valueOf
			/// </java-name>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES? ValueOf (string? name)
			{
				// Resolves a fetch-item constant by its exact Java name through the static
				// valueOf; Java throws for a name that matches no constant, and that reaches the
				// caller as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One slot holding the Java string for the name.
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;", __args);
					// TransferLocalRef lets GetObject take over and release the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference whether the lookup succeeds or throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[Register ("values", "()[Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES[] Values ()
			{
				// Calls the static values() and converts the returned Java array into a managed
				// array of wrappers in Java declaration order; TransferLocalRef releases the array
				// reference.
				return (global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES));
			}

			/// <summary>
			/// JNI class handle for the fetch-item enum, taken from this nested type's own
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the peer machinery at the nested enum's member table instead of the outer
			/// class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle of the fetch-item enum for the base peer machinery.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the fetch-item enum's class handle.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member table for the nested enum; its static-field keys resolve against the
			/// IMAPClient$FETCH_ITEM_NAMES Java class, not the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES", typeof (IMAPClient.FETCH_ITEM_NAMES));

			/// <summary>
			/// Wraps an existing Java enum constant; internal, so only this assembly creates
			/// instances, and constants come from Java.
			/// </summary>
			internal FETCH_ITEM_NAMES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <java-name>
			/// ALL
			/// </java-name>
			[Register ("ALL")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES All {
				// Reads the static field ALL on every access, since nothing is cached here; the
				// key joins the field name with the enum's own type descriptor.
				get {
					const string __id = "ALL.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef passes the field's local reference to GetObject to release.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BODY
			/// </java-name>
			[Register ("BODY")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Body {
				get {
					// Field key for BODY; the type descriptor after the dot must name this nested
					// enum or the lookup fails.
					const string __id = "BODY.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BODYSTRUCTURE
			/// </java-name>
			[Register ("BODYSTRUCTURE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Bodystructure {
				get {
					// Reads the BODYSTRUCTURE field afresh on each get.
					const string __id = "BODYSTRUCTURE.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// ENVELOPE
			/// </java-name>
			[Register ("ENVELOPE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Envelope {
				get {
					// Key for the ENVELOPE constant of the fetch-item enum.
					const string __id = "ENVELOPE.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// FAST
			/// </java-name>
			[Register ("FAST")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Fast {
				get {
					// Reads the FAST constant; each get crosses into Java.
					const string __id = "FAST.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// FLAGS
			/// </java-name>
			[Register ("FLAGS")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Flags {
				get {
					// Key for FLAGS; the managed name Flags is just the wrapper property for this
					// constant.
					const string __id = "FLAGS.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// FULL
			/// </java-name>
			[Register ("FULL")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Full {
				get {
					// Reads the FULL constant from the Java static field.
					const string __id = "FULL.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// INTERNALDATE
			/// </java-name>
			[Register ("INTERNALDATE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Internaldate {
				get {
					// Key for INTERNALDATE; the managed name Internaldate follows the Java
					// spelling with only the first letter kept upper case.
					const string __id = "INTERNALDATE.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// RFC822
			/// </java-name>
			[Register ("RFC822")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Rfc822 {
				get {
					// Reads the RFC822 constant; the digits carry over unchanged into the managed
					// name Rfc822.
					const string __id = "RFC822.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UID
			/// </java-name>
			[Register ("UID")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES Uid {
				get {
					// The UID field here belongs to the fetch-item enum; SEARCH_CRITERIA has its
					// own UID under a different type descriptor.
					const string __id = "UID.Lorg/apache/commons/net/imap/IMAPClient$FETCH_ITEM_NAMES;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.FETCH_ITEM_NAMES> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <java-name>
		/// SEARCH_CRITERIA
		/// </java-name>
		[global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA", DoNotGenerateAcw=true)]
		public sealed class SEARCH_CRITERIA : global::Java.Lang.Enum {
			/// <java-name>
			/// valueOf
			/// </java-name>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA? ValueOf (string? name)
			{
				// Resolves a search-criteria constant by exact name through valueOf; an unknown
				// name throws from Java instead of returning null.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The key returns the SEARCH_CRITERIA type, so the lookup resolves only
					// against that nested enum.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name reference on every path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[Register ("values", "()[Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA[] Values ()
			{
				// Converts Java's values() array into managed wrappers in declaration order and
				// releases the Java array reference.
				return (global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA));
			}

			/// <summary>
			/// JNI class handle for the search-criteria enum from its own member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the peer machinery at the search-criteria member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle reported for the search-criteria enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the search-criteria class handle.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member table for the search-criteria enum; every field key below is resolved against
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA", typeof (IMAPClient.SEARCH_CRITERIA));

			/// <summary>
			/// Wraps an existing Java constant; internal, so callers obtain constants only through
			/// the static properties, ValueOf or Values.
			/// </summary>
			internal SEARCH_CRITERIA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <java-name>
			/// ALL
			/// </java-name>
			[Register ("ALL")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA All {
				get {
					// Reads ALL from the search-criteria enum; it is a different field from the
					// fetch-item ALL because the type descriptor differs.
					const string __id = "ALL.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// ANSWERED
			/// </java-name>
			[Register ("ANSWERED")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Answered {
				get {
					// Key for the ANSWERED search constant.
					const string __id = "ANSWERED.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BCC
			/// </java-name>
			[Register ("BCC")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Bcc {
				get {
					// Reads the BCC constant on each access.
					const string __id = "BCC.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BEFORE
			/// </java-name>
			[Register ("BEFORE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Before {
				get {
					// Key for BEFORE.
					const string __id = "BEFORE.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BODY
			/// </java-name>
			[Register ("BODY")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Body {
				get {
					// BODY here is the search-criteria constant, separate from the fetch-item
					// BODY.
					const string __id = "BODY.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// CC
			/// </java-name>
			[Register ("CC")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Cc {
				get {
					// Reads the CC constant.
					const string __id = "CC.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// DELETED
			/// </java-name>
			[Register ("DELETED")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Deleted {
				get {
					// Key for DELETED.
					const string __id = "DELETED.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// DRAFT
			/// </java-name>
			[Register ("DRAFT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Draft {
				get {
					// Reads the DRAFT constant.
					const string __id = "DRAFT.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// FLAGGED
			/// </java-name>
			[Register ("FLAGGED")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Flagged {
				get {
					// Key for FLAGGED.
					const string __id = "FLAGGED.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// FROM
			/// </java-name>
			[Register ("FROM")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA From {
				get {
					// Reads the FROM constant; the property is named From.
					const string __id = "FROM.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// HEADER
			/// </java-name>
			[Register ("HEADER")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Header {
				get {
					// Key for HEADER.
					const string __id = "HEADER.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// KEYWORD
			/// </java-name>
			[Register ("KEYWORD")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Keyword {
				get {
					// Reads the KEYWORD constant.
					const string __id = "KEYWORD.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// LARGER
			/// </java-name>
			[Register ("LARGER")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Larger {
				get {
					// Key for LARGER.
					const string __id = "LARGER.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NEW
			/// </java-name>
			[Register ("NEW")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA New {
				get {
					// Reads the NEW constant; the managed property New is a static getter, not an
					// object-creation expression.
					const string __id = "NEW.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NOT
			/// </java-name>
			[Register ("NOT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Not {
				get {
					// Key for NOT; the property Not wraps this constant only.
					const string __id = "NOT.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// OLD
			/// </java-name>
			[Register ("OLD")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Old {
				get {
					// Reads the OLD constant.
					const string __id = "OLD.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// ON
			/// </java-name>
			[Register ("ON")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA On {
				get {
					// Key for ON.
					const string __id = "ON.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// OR
			/// </java-name>
			[Register ("OR")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Or {
				get {
					// Reads the OR constant; the property is named Or.
					const string __id = "OR.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// RECENT
			/// </java-name>
			[Register ("RECENT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Recent {
				get {
					// RECENT here is the search-criteria field; STATUS_DATA_ITEMS has its own
					// RECENT.
					const string __id = "RECENT.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SEEN
			/// </java-name>
			[Register ("SEEN")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Seen {
				get {
					// Key for SEEN.
					const string __id = "SEEN.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SENTBEFORE
			/// </java-name>
			[Register ("SENTBEFORE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Sentbefore {
				get {
					// Reads the SENTBEFORE constant.
					const string __id = "SENTBEFORE.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SENTON
			/// </java-name>
			[Register ("SENTON")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Senton {
				get {
					// Key for SENTON.
					const string __id = "SENTON.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SENTSINCE
			/// </java-name>
			[Register ("SENTSINCE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Sentsince {
				get {
					// Reads the SENTSINCE constant.
					const string __id = "SENTSINCE.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SINCE
			/// </java-name>
			[Register ("SINCE")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Since {
				get {
					// Key for SINCE.
					const string __id = "SINCE.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SMALLER
			/// </java-name>
			[Register ("SMALLER")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Smaller {
				get {
					// Reads the SMALLER constant.
					const string __id = "SMALLER.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SUBJECT
			/// </java-name>
			[Register ("SUBJECT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Subject {
				get {
					// Key for SUBJECT.
					const string __id = "SUBJECT.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// TEXT
			/// </java-name>
			[Register ("TEXT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Text {
				get {
					// Reads the TEXT constant.
					const string __id = "TEXT.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// TO
			/// </java-name>
			[Register ("TO")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA To {
				get {
					// Key for TO.
					const string __id = "TO.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UID
			/// </java-name>
			[Register ("UID")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Uid {
				get {
					// UID of the search-criteria enum, resolved against this nested class only.
					const string __id = "UID.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNANSWERED
			/// </java-name>
			[Register ("UNANSWERED")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Unanswered {
				get {
					// Key for UNANSWERED.
					const string __id = "UNANSWERED.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNDELETED
			/// </java-name>
			[Register ("UNDELETED")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Undeleted {
				get {
					// Reads the UNDELETED constant.
					const string __id = "UNDELETED.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNDRAFT
			/// </java-name>
			[Register ("UNDRAFT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Undraft {
				get {
					// Key for UNDRAFT.
					const string __id = "UNDRAFT.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNFLAGGED
			/// </java-name>
			[Register ("UNFLAGGED")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Unflagged {
				get {
					// Reads the UNFLAGGED constant.
					const string __id = "UNFLAGGED.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNKEYWORD
			/// </java-name>
			[Register ("UNKEYWORD")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Unkeyword {
				get {
					// Key for UNKEYWORD.
					const string __id = "UNKEYWORD.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNSEEN
			/// </java-name>
			[Register ("UNSEEN")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA Unseen {
				get {
					// UNSEEN of the search-criteria enum; the STATUS_DATA_ITEMS constant of the
					// same name is a separate field.
					const string __id = "UNSEEN.Lorg/apache/commons/net/imap/IMAPClient$SEARCH_CRITERIA;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.SEARCH_CRITERIA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <java-name>
		/// STATUS_DATA_ITEMS
		/// </java-name>
		[global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS", DoNotGenerateAcw=true)]
		public sealed class STATUS_DATA_ITEMS : global::Java.Lang.Enum {
			/// <java-name>
			/// valueOf
			/// </java-name>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS? ValueOf (string? name)
			{
				// Resolves a status-item constant by exact name through valueOf; Java throws for
				// an unknown name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The key's return type names STATUS_DATA_ITEMS, so only that enum is
					// searched.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name reference whether the lookup returns or throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[Register ("values", "()[Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS[] Values ()
			{
				// Converts the status-item values() array into managed wrappers in declaration
				// order.
				return (global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS));
			}

			/// <summary>
			/// JNI class handle for the status-item enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the peer machinery at the status-item member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle reported for the status-item enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the status-item class handle.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member table for the status-item enum; the five constant keys below resolve against
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS", typeof (IMAPClient.STATUS_DATA_ITEMS));

			/// <summary>
			/// Wraps an existing Java status-item constant; instances come only from Java.
			/// </summary>
			internal STATUS_DATA_ITEMS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <java-name>
			/// MESSAGES
			/// </java-name>
			[Register ("MESSAGES")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS Messages {
				get {
					// Reads MESSAGES from the Java static field on every access.
					const string __id = "MESSAGES.Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// RECENT
			/// </java-name>
			[Register ("RECENT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS Recent {
				get {
					// RECENT of the status-item enum, separate from the search-criteria RECENT.
					const string __id = "RECENT.Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UIDNEXT
			/// </java-name>
			[Register ("UIDNEXT")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS Uidnext {
				get {
					// Key for UIDNEXT.
					const string __id = "UIDNEXT.Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UIDVALIDITY
			/// </java-name>
			[Register ("UIDVALIDITY")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS Uidvalidity {
				get {
					// Reads the UIDVALIDITY constant.
					const string __id = "UIDVALIDITY.Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// UNSEEN
			/// </java-name>
			[Register ("UNSEEN")]
			public static global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS Unseen {
				get {
					// UNSEEN of the status-item enum; Status takes item names as strings, so this
					// constant has to be converted to text before it is passed there.
					const string __id = "UNSEEN.Lorg/apache/commons/net/imap/IMAPClient$STATUS_DATA_ITEMS;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPClient.STATUS_DATA_ITEMS> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}

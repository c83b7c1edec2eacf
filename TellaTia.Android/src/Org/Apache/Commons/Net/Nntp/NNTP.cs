/*
 * Exposes a Java NNTP client class from Apache Commons Net to managed code as a subclass of the
 * SocketClient binding. Each property and method forwards to the Java method named in its Register
 * attribute through the shared _members table, converting arguments to JNI values and returning
 * the Java int, bool or string result. Each string argument becomes a JNI local reference, and the
 * wrapper deletes it in a finally block. Calls also run from Java to managed code: a static
 * Get…Handler builds and caches a delegate around an n_ method, which finds the managed peer of
 * the Java object and calls the C# virtual member, so Java calls can reach overrides in managed
 * subclasses. Reader and Writer bypass methods and read or write Java instance fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp
{
    [global::Android.Runtime.Register("org/apache/commons/net/nntp/NNTP", DoNotGenerateAcw=true)]
    public class NNTP : global::Org.Apache.Commons.Net.SocketClient
    {
        /// <summary>
        /// Holds the JNI class lookup and member-ID caches for the Java class named here. Every
        /// field access, constructor call and method call in this class goes through it. Each __id
        /// string below is a key of the form name, dot, JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/NNTP", typeof (NNTP));

        /// <summary>
        /// Each cb_ field caches the delegate its Get…Handler builds and stays null until that
        /// handler first runs. There is one field per Java overload, suffixed with its JNI
        /// parameter codes, so cb_article_I pairs with article(int) and cb_article_J with
        /// article(long).
        /// </summary>
        static Delegate? cb_isAllowedToPost;
        static Delegate? cb_getReply;
        static Delegate? cb_getReplyCode;
        static Delegate? cb_getReplyString;
        static Delegate? cb_article;
        static Delegate? cb_article_I;
        static Delegate? cb_article_Ljava_lang_String_;
        static Delegate? cb_article_J;
        static Delegate? cb_authinfoPass_Ljava_lang_String_;
        static Delegate? cb_authinfoUser_Ljava_lang_String_;
        static Delegate? cb_body;
        static Delegate? cb_body_I;
        static Delegate? cb_body_Ljava_lang_String_;
        static Delegate? cb_body_J;
        static Delegate? cb_group_Ljava_lang_String_;
        static Delegate? cb_head;
        static Delegate? cb_head_I;
        static Delegate? cb_head_Ljava_lang_String_;
        static Delegate? cb_head_J;
        static Delegate? cb_help;
        static Delegate? cb_ihave_Ljava_lang_String_;
        static Delegate? cb_last;
        static Delegate? cb_list;
        static Delegate? cb_listActive_Ljava_lang_String_;
        static Delegate? cb_newgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
        static Delegate? cb_newnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
        static Delegate? cb_next;
        static Delegate? cb_post;
        static Delegate? cb_quit;
        static Delegate? cb_sendCommand_I;
        static Delegate? cb_sendCommand_ILjava_lang_String_;
        static Delegate? cb_sendCommand_Ljava_lang_String_;
        static Delegate? cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
        static Delegate? cb_stat;
        static Delegate? cb_stat_I;
        static Delegate? cb_stat_Ljava_lang_String_;
        static Delegate? cb_stat_J;
        static Delegate? cb_xhdr_Ljava_lang_String_Ljava_lang_String_;
        static Delegate? cb_xover_Ljava_lang_String_;
		/// <summary>
		/// Maps to the Java instance field _reader_ rather than to a Java getter. Every read and
		/// write is therefore a direct JNI field access on the Java object bound to this instance.
		/// </summary>
		[global::Android.Runtime.Register ("_reader_")]
		protected global::Java.IO.BufferedReader Reader {
			get {
				// GetObjectValue yields a new local reference, and TransferLocalRef hands it to
				// the wrapper GetObject returns, so the caller must not release it. A Java null in
				// the field gives a zero handle and no wrapper, even though the property type is
				// not marked nullable.
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (_members.InstanceFields.GetObjectValue ("_reader_.Ljava/io/BufferedReader;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Yields a local reference to the value's Java object. For a null value it yields
				// zero, which stores Java null in the field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The key names the field and its JNI type descriptor. A mismatch with the
					// real Java field type would make the lookup fail at run time.
					_members.InstanceFields.SetValue ("_reader_.Ljava/io/BufferedReader;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is only needed for the SetValue call, because the Java
					// field keeps its own reference. Deleting it in finally, even when SetValue
					// throws, keeps local references from piling up on threads that never return
					// to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Reader, for the Java field _writer_ of type BufferedWriter.
		/// </summary>
		[global::Android.Runtime.Register ("_writer_")]
		protected global::Java.IO.BufferedWriter Writer {
			get {
				// TransferLocalRef gives the returned local reference to the wrapper. A Java null
				// field yields no wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedWriter> (_members.InstanceFields.GetObjectValue ("_writer_.Ljava/io/BufferedWriter;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, which clears the Java field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("_writer_.Ljava/io/BufferedWriter;", this, new JniObjectReference (native_value));
				} finally {
					// Released in finally on both the normal and the throwing path, since the Java
					// field now holds its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle of this Java class. The handle
		/// belongs to _members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members table, so base binding code resolves fields and methods
		/// against this Java class rather than against the SocketClient class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "Workaround for https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives base binding code the Java class at this level of the hierarchy. Like class_ref,
		/// the handle is owned by _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives base binding code the managed type registered with _members for this level, which
		/// is NNTP itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this when a Java reference
		/// must surface as a managed NNTP, and transfer states whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected NNTP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// managed instance. The base is given a zero handle first, so no Java object exists until
		/// the steps below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NNTP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance. Creating a
			// second one would orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(NNTP) lets a managed subclass be created as
				// its own Java class. The reference returned here is a local one.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this instance the owner of that local reference. The
				// handle is set between the start and finish calls, so the finish step acts on the
				// object bound here.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor matching the ()V signature. There are no arguments, so
				// null is passed.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on IsAllowedToPost names this method. The runtime calls it to get
		/// the delegate Java invokes when a managed subclass overrides that property.
		/// </summary>
		private static Delegate GetIsAllowedToPostHandler ()
		{
			// Built on the first request and reused after that. Holding it in a static field also
			// keeps the delegate reachable for as long as native code may call it.
			if (cb_isAllowedToPost == null)
				cb_isAllowedToPost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowedToPost);
			return cb_isAllowedToPost;
		}

		/// <summary>
		/// Entry point from Java into managed code. jnienv and native__this arrive from JNI, and
		/// the bool result becomes the Java boolean return value.
		/// </summary>
		static bool n_IsAllowedToPost (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The lookup
			// returns the managed peer already bound to that Java object.
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the C# virtual getter, so an override in a managed subclass is what
			// runs.
			return __this.IsAllowedToPost;
		}

		/// <summary>
		/// Virtual so a managed subclass can override it. The getter's Register attribute links
		/// that override to the Java isAllowedToPost method through the handler above.
		/// </summary>
		public virtual unsafe bool IsAllowedToPost {
			[global::Android.Runtime.Register ("isAllowedToPost", "()Z", "GetIsAllowedToPostHandler")]
			get {
				// ()Z means no arguments and a Java boolean result.
				const string __id = "isAllowedToPost.()Z";
				try {
					// The argument pointer is null because the Java method takes no parameters.
					// The Java result is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Supplies the delegate Java uses for getReply when a managed subclass overrides Reply. It
		/// is cached in cb_getReply after the first call.
		/// </summary>
		private static Delegate GetGetReplyHandler ()
		{
			if (cb_getReply == null)
				cb_getReply = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReply);
			return cb_getReply;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object and returns its Reply as the Java int
		/// result.
		/// </summary>
		static int n_GetReply (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Reply;
		}

		/// <summary>
		/// Reply and ReplyCode call two distinct Java methods, getReply and getReplyCode, both with
		/// signature ()I. Each returns the Java int unchanged.
		/// </summary>
		public virtual unsafe int Reply {
			[global::Android.Runtime.Register ("getReply", "()I", "GetGetReplyHandler")]
			get {
				const string __id = "getReply.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for getReplyCode, built once and then served from cb_getReplyCode.
		/// </summary>
		private static Delegate GetGetReplyCodeHandler ()
		{
			if (cb_getReplyCode == null)
				cb_getReplyCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReplyCode);
			return cb_getReplyCode;
		}

		/// <summary>
		/// Java calls this only through the delegate above. It hands back the managed ReplyCode
		/// value.
		/// </summary>
		static int n_GetReplyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReplyCode;
		}

		/// <summary>
		/// Overridable in managed subclasses. The override is reached from Java through
		/// GetGetReplyCodeHandler.
		/// </summary>
		public virtual unsafe int ReplyCode {
			[global::Android.Runtime.Register ("getReplyCode", "()I", "GetGetReplyCodeHandler")]
			get {
				const string __id = "getReplyCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for getReplyString, using the marshal shape that takes two pointers and returns
		/// an object reference.
		/// </summary>
		private static Delegate GetGetReplyStringHandler ()
		{
			if (cb_getReplyString == null)
				cb_getReplyString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplyString);
			return cb_getReplyString;
		}

		/// <summary>
		/// Returns a JNI handle rather than a managed string, because Java expects an object
		/// reference.
		/// </summary>
		static IntPtr n_GetReplyString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string, and its local reference goes back to Java as
			// the return value. A null ReplyString becomes zero, which Java sees as null.
			return JNIEnv.NewString (__this.ReplyString);
		}

		/// <summary>
		/// Nullable, because the Java method may return null. That null comes back here as a null
		/// string.
		/// </summary>
		public virtual unsafe string? ReplyString {
			[global::Android.Runtime.Register ("getReplyString", "()Ljava/lang/String;", "GetGetReplyStringHandler")]
			get {
				const string __id = "getReplyString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString reads the Java string, and TransferLocalRef lets it release the
					// returned local reference afterwards. A zero handle gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for the no-argument article() overload only. Each of the other three Article
		/// overloads has its own handler and cache field.
		/// </summary>
		private static Delegate GetArticleHandler ()
		{
			if (cb_article == null)
				cb_article = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Article);
			return cb_article;
		}

		/// <summary>
		/// Forwards a Java call of article() to the managed no-argument Article.
		/// </summary>
		static int n_Article (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Article ();
		}

		[global::Android.Runtime.Register ("article", "()I", "GetArticleHandler")]
		public virtual unsafe int Article ()
		{
			const string __id = "article.()I";
			try {
				// Invokes the Java method with no arguments and returns its int result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Carries Obsolete because the member it serves does, so using it causes no extra obsolete
		/// warnings here.
		/// </summary>
		[Obsolete]
		private static Delegate? GetArticle_IHandler ()
		{
			if (cb_article_I == null)
				cb_article_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Article_I);
			return cb_article_I;
		}

		[Obsolete]
		static int n_Article_I (IntPtr jnienv, IntPtr native__this, int articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Article (articleNumber);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("article", "(I)I", "GetArticle_IHandler")]
		public virtual unsafe int Article (int articleNumber)
		{
			const string __id = "article.(I)I";
			try {
				// stackalloc keeps the single argument slot on the stack for this call only. The
				// slot order must match the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for article(String), cached in cb_article_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetArticle_Ljava_lang_String_Handler ()
		{
			if (cb_article_Ljava_lang_String_ == null)
				cb_article_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Article_Ljava_lang_String_);
			return cb_article_Ljava_lang_String_;
		}

		/// <summary>
		/// native_messageId is a reference owned by the JNI call, so this method converts it but
		/// never deletes it.
		/// </summary>
		static int n_Article_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullability warning and checks nothing. If Java passes null,
			// messageId is null and an override receives null.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			return __this.Article (messageId);
		}

		[global::Android.Runtime.Register ("article", "(Ljava/lang/String;)I", "GetArticle_Ljava_lang_String_Handler")]
		public virtual unsafe int Article (string? messageId)
		{
			const string __id = "article.(Ljava/lang/String;)I";
			// A null messageId gives a zero handle, which Java receives as null. Any other value
			// gives a local reference that must be freed.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// The single argument is the Java string reference created just above.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deleted in finally, so the reference is released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		private static Delegate GetArticle_JHandler ()
		{
			if (cb_article_J == null)
				cb_article_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Article_J);
			return cb_article_J;
		}

		/// <summary>
		/// articleNumber arrives as a 64-bit Java long and reaches the long overload of Article
		/// without narrowing.
		/// </summary>
		static int n_Article_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Article (articleNumber);
		}

		[global::Android.Runtime.Register ("article", "(J)I", "GetArticle_JHandler")]
		public virtual unsafe int Article (long articleNumber)
		{
			const string __id = "article.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JniArgumentValue built from a long fills the slot as a Java long, matching
				// the J in the signature.
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for authinfoPass, built lazily around n_AuthinfoPass_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetAuthinfoPass_Ljava_lang_String_Handler ()
		{
			if (cb_authinfoPass_Ljava_lang_String_ == null)
				cb_authinfoPass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AuthinfoPass_Ljava_lang_String_);
			return cb_authinfoPass_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java password string to a managed string before calling the virtual method.
		/// The JNI reference stays owned by the caller.
		/// </summary>
		static int n_AuthinfoPass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer)!;
			return __this.AuthinfoPass (password);
		}

		/// <summary>
		/// Sends password to Java as a new Java string. A null password reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("authinfoPass", "(Ljava/lang/String;)I", "GetAuthinfoPass_Ljava_lang_String_Handler")]
		public virtual unsafe int AuthinfoPass (string? password)
		{
			const string __id = "authinfoPass.(Ljava/lang/String;)I";
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the Java string made for password on every path out of the method.
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Handler for authinfoUser, cached after first use in cb_authinfoUser_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetAuthinfoUser_Ljava_lang_String_Handler ()
		{
			if (cb_authinfoUser_Ljava_lang_String_ == null)
				cb_authinfoUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AuthinfoUser_Ljava_lang_String_);
			return cb_authinfoUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for authinfoUser. The ! on the converted username does not stop a
		/// null from passing through.
		/// </summary>
		static int n_AuthinfoUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			return __this.AuthinfoUser (username);
		}

		/// <summary>
		/// Same marshalling as AuthinfoPass: one string argument turned into a local reference, and
		/// one int result.
		/// </summary>
		[global::Android.Runtime.Register ("authinfoUser", "(Ljava/lang/String;)I", "GetAuthinfoUser_Ljava_lang_String_Handler")]
		public virtual unsafe int AuthinfoUser (string? username)
		{
			const string __id = "authinfoUser.(Ljava/lang/String;)I";
			IntPtr native_username = JNIEnv.NewString (username);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_username);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Released in finally, so a Java exception during the call leaks no local
				// reference.
				JNIEnv.DeleteLocalRef (native_username);
			}
		}

		/// <summary>
		/// Handler for body(). The four Body overloads mirror the four Article overloads, each with
		/// its own handler, cache field and JNI signature.
		/// </summary>
		private static Delegate GetBodyHandler ()
		{
			if (cb_body == null)
				cb_body = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Body);
			return cb_body;
		}

		/// <summary>
		/// Forwards body() from Java to the managed Body(), reaching any override.
		/// </summary>
		static int n_Body (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Body ();
		}

		/// <summary>
		/// Calls Java body() with no arguments. The int it returns is passed back untouched.
		/// </summary>
		[global::Android.Runtime.Register ("body", "()I", "GetBodyHandler")]
		public virtual unsafe int Body ()
		{
			const string __id = "body.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Marked obsolete to match Body(int), which it serves.
		/// </summary>
		[Obsolete]
		private static Delegate? GetBody_IHandler ()
		{
			if (cb_body_I == null)
				cb_body_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Body_I);
			return cb_body_I;
		}

		[Obsolete]
		static int n_Body_I (IntPtr jnienv, IntPtr native__this, int articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Body (articleNumber);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("body", "(I)I", "GetBody_IHandler")]
		public virtual unsafe int Body (int articleNumber)
		{
			const string __id = "body.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for body(String), cached in cb_body_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetBody_Ljava_lang_String_Handler ()
		{
			if (cb_body_Ljava_lang_String_ == null)
				cb_body_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Body_Ljava_lang_String_);
			return cb_body_Ljava_lang_String_;
		}

		static int n_Body_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null from Java stays null despite the !, so an override of Body(string?) must
			// handle it.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			return __this.Body (messageId);
		}

		[global::Android.Runtime.Register ("body", "(Ljava/lang/String;)I", "GetBody_Ljava_lang_String_Handler")]
		public virtual unsafe int Body (string? messageId)
		{
			const string __id = "body.(Ljava/lang/String;)I";
			// Zero for a null messageId, which Java sees as null. Otherwise this is a local
			// reference owned by this method until the finally block.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deleted even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Handler for body(long), separate from body(int) because the JNI signatures differ.
		/// </summary>
		private static Delegate? GetBody_JHandler ()
		{
			if (cb_body_J == null)
				cb_body_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Body_J);
			return cb_body_J;
		}

		static int n_Body_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Body (articleNumber);
		}

		/// <summary>
		/// Long overload of Body, for article numbers beyond the int range.
		/// </summary>
		[global::Android.Runtime.Register ("body", "(J)I", "GetBody_JHandler")]
		public virtual unsafe int Body (long articleNumber)
		{
			const string __id = "body.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for group(String), built once around n_Group_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetGroup_Ljava_lang_String_Handler ()
		{
			if (cb_group_Ljava_lang_String_ == null)
				cb_group_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Group_Ljava_lang_String_);
			return cb_group_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java newsgroup string and calls the virtual Group.
		/// </summary>
		static int n_Group_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newsgroup)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var newsgroup = JNIEnv.GetString (native_newsgroup, JniHandleOwnership.DoNotTransfer)!;
			return __this.Group (newsgroup);
		}

		/// <summary>
		/// Passes newsgroup as a Java string, so null arrives in Java as null, and returns the Java
		/// int result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("group", "(Ljava/lang/String;)I", "GetGroup_Ljava_lang_String_Handler")]
		public virtual unsafe int Group (string? newsgroup)
		{
			const string __id = "group.(Ljava/lang/String;)I";
			IntPtr native_newsgroup = JNIEnv.NewString (newsgroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newsgroup);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the newsgroup reference on every exit path.
				JNIEnv.DeleteLocalRef (native_newsgroup);
			}
		}

		/// <summary>
		/// Handler for head(). The Head overloads follow the same layout as Article and Body.
		/// </summary>
		private static Delegate GetHeadHandler ()
		{
			if (cb_head == null)
				cb_head = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Head);
			return cb_head;
		}

		/// <summary>
		/// Bridges Java head() to the managed Head().
		/// </summary>
		static int n_Head (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Head ();
		}

		/// <summary>
		/// No-argument Head, mapped to Java ()I.
		/// </summary>
		[global::Android.Runtime.Register ("head", "()I", "GetHeadHandler")]
		public virtual unsafe int Head ()
		{
			const string __id = "head.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Kept obsolete in step with Head(int).
		/// </summary>
		[Obsolete]
		private static Delegate? GetHead_IHandler ()
		{
			if (cb_head_I == null)
				cb_head_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Head_I);
			return cb_head_I;
		}

		[Obsolete]
		static int n_Head_I (IntPtr jnienv, IntPtr native__this, int articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Head (articleNumber);
		}

		/// <summary>
		/// Obsolete. Head(12) picks this overload because 12 is an int literal; use Head(12L) for
		/// the long version.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("head", "(I)I", "GetHead_IHandler")]
		public virtual unsafe int Head (int articleNumber)
		{
			const string __id = "head.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for head(String), cached in cb_head_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetHead_Ljava_lang_String_Handler ()
		{
			if (cb_head_Ljava_lang_String_ == null)
				cb_head_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Head_Ljava_lang_String_);
			return cb_head_Ljava_lang_String_;
		}

		static int n_Head_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// messageId may be null here even though it is marked non-null with !.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			return __this.Head (messageId);
		}

		[global::Android.Runtime.Register ("head", "(Ljava/lang/String;)I", "GetHead_Ljava_lang_String_Handler")]
		public virtual unsafe int Head (string? messageId)
		{
			const string __id = "head.(Ljava/lang/String;)I";
			// Zero for null, otherwise a local reference that the finally block releases.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Handler for head(long).
		/// </summary>
		private static Delegate? GetHead_JHandler ()
		{
			if (cb_head_J == null)
				cb_head_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Head_J);
			return cb_head_J;
		}

		static int n_Head_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Head (articleNumber);
		}

		/// <summary>
		/// Long overload of Head, which carries article numbers wider than 32 bits unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("head", "(J)I", "GetHead_JHandler")]
		public virtual unsafe int Head (long articleNumber)
		{
			const string __id = "head.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for help(), cached in cb_help.
		/// </summary>
		private static Delegate GetHelpHandler ()
		{
			if (cb_help == null)
				cb_help = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Help);
			return cb_help;
		}

		/// <summary>
		/// Java-to-managed bridge for help(), returning the managed Help result as the Java int.
		/// </summary>
		static int n_Help (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Help ();
		}

		/// <summary>
		/// Calls Java help() with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("help", "()I", "GetHelpHandler")]
		public virtual unsafe int Help ()
		{
			const string __id = "help.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for ihave(String), built lazily.
		/// </summary>
		private static Delegate? GetIhave_Ljava_lang_String_Handler ()
		{
			if (cb_ihave_Ljava_lang_String_ == null)
				cb_ihave_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Ihave_Ljava_lang_String_);
			return cb_ihave_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts messageId without taking ownership of the JNI reference and forwards it to the
		/// virtual Ihave.
		/// </summary>
		static int n_Ihave_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			return __this.Ihave (messageId);
		}

		/// <summary>
		/// Sends messageId as a Java string, or Java null for a null argument, and returns the Java
		/// int result.
		/// </summary>
		[global::Android.Runtime.Register ("ihave", "(Ljava/lang/String;)I", "GetIhave_Ljava_lang_String_Handler")]
		public virtual unsafe int Ihave (string? messageId)
		{
			const string __id = "ihave.(Ljava/lang/String;)I";
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the messageId reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Handler for last(), cached in cb_last.
		/// </summary>
		private static Delegate GetLastHandler ()
		{
			if (cb_last == null)
				cb_last = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Last);
			return cb_last;
		}

		/// <summary>
		/// Forwards Java last() to the managed Last.
		/// </summary>
		static int n_Last (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Last ();
		}

		/// <summary>
		/// No-argument call to Java last(). Nothing needs freeing, so the finally block is empty.
		/// </summary>
		[global::Android.Runtime.Register ("last", "()I", "GetLastHandler")]
		public virtual unsafe int Last ()
		{
			const string __id = "last.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for list(), cached in cb_list.
		/// </summary>
		private static Delegate GetListHandler ()
		{
			if (cb_list == null)
				cb_list = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_List);
			return cb_list;
		}

		/// <summary>
		/// Bridges Java list() to managed List, so a managed override runs.
		/// </summary>
		static int n_List (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.List ();
		}

		/// <summary>
		/// Calls Java list() with no arguments and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("list", "()I", "GetListHandler")]
		public virtual unsafe int List ()
		{
			const string __id = "list.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for listActive(String), built around n_ListActive_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetListActive_Ljava_lang_String_Handler ()
		{
			if (cb_listActive_Ljava_lang_String_ == null)
				cb_listActive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ListActive_Ljava_lang_String_);
			return cb_listActive_Ljava_lang_String_;
		}

		/// <summary>
		/// The wildmat string is converted here without taking ownership of native_wildmat.
		/// </summary>
		static int n_ListActive_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wildmat)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var wildmat = JNIEnv.GetString (native_wildmat, JniHandleOwnership.DoNotTransfer)!;
			return __this.ListActive (wildmat);
		}

		/// <summary>
		/// Passes wildmat to Java listActive as a Java string. A null wildmat becomes Java null.
		/// </summary>
		[global::Android.Runtime.Register ("listActive", "(Ljava/lang/String;)I", "GetListActive_Ljava_lang_String_Handler")]
		public virtual unsafe int ListActive (string? wildmat)
		{
			const string __id = "listActive.(Ljava/lang/String;)I";
			IntPtr native_wildmat = JNIEnv.NewString (wildmat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wildmat);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the wildmat reference on every exit path.
				JNIEnv.DeleteLocalRef (native_wildmat);
			}
		}

		/// <summary>
		/// Handler for newgroups. The marshal shape encodes three object arguments and one boolean,
		/// in Java parameter order.
		/// </summary>
		private static Delegate? GetNewgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Handler ()
		{
			if (cb_newgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ == null)
				cb_newgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_I) n_Newgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_);
			return cb_newgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		}

		/// <summary>
		/// Converts the three Java strings, each possibly null despite the !, and passes them with
		/// the GMT flag, in the same order, to the virtual Newgroups.
		/// </summary>
		static int n_Newgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date, IntPtr native_time, bool GMT, IntPtr native_distributions)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer)!;
			var time = JNIEnv.GetString (native_time, JniHandleOwnership.DoNotTransfer)!;
			var distributions = JNIEnv.GetString (native_distributions, JniHandleOwnership.DoNotTransfer)!;
			return __this.Newgroups (date, time, GMT, distributions);
		}

		[global::Android.Runtime.Register ("newgroups", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)I", "GetNewgroups_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Handler")]
		public virtual unsafe int Newgroups (string? date, string? time, bool GMT, string? distributions)
		{
			// The signature reads String, String, boolean, String, returning int. The argument
			// slots below must follow exactly that order.
			const string __id = "newgroups.(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)I";
			// Three separate local references are created. Any of them is zero when its string is
			// null.
			IntPtr native_date = JNIEnv.NewString (date);
			IntPtr native_time = JNIEnv.NewString (time);
			IntPtr native_distributions = JNIEnv.NewString (distributions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_date);
				__args [1] = new JniArgumentValue (native_time);
				// GMT fills slot 2 as a Java boolean, between the time and distributions strings.
				__args [2] = new JniArgumentValue (GMT);
				__args [3] = new JniArgumentValue (native_distributions);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All three references are deleted in finally, whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_date);
				JNIEnv.DeleteLocalRef (native_time);
				JNIEnv.DeleteLocalRef (native_distributions);
			}
		}

		/// <summary>
		/// Handler for newnews, with four object arguments and one boolean in the marshal shape.
		/// </summary>
		private static Delegate? GetNewnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Handler ()
		{
			if (cb_newnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ == null)
				cb_newnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZL_I) n_Newnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_);
			return cb_newnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		}

		/// <summary>
		/// Converts the four Java strings in parameter order and forwards them, with GMT, to the
		/// virtual Newnews.
		/// </summary>
		static int n_Newnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newsgroups, IntPtr native_date, IntPtr native_time, bool GMT, IntPtr native_distributions)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var newsgroups = JNIEnv.GetString (native_newsgroups, JniHandleOwnership.DoNotTransfer)!;
			var date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer)!;
			var time = JNIEnv.GetString (native_time, JniHandleOwnership.DoNotTransfer)!;
			var distributions = JNIEnv.GetString (native_distributions, JniHandleOwnership.DoNotTransfer)!;
			return __this.Newnews (newsgroups, date, time, GMT, distributions);
		}

		[global::Android.Runtime.Register ("newnews", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)I", "GetNewnews_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Handler")]
		public virtual unsafe int Newnews (string? newsgroups, string? date, string? time, bool GMT, string? distributions)
		{
			// The signature reads String, String, String, boolean, String, returning int, so GMT
			// goes in slot 3.
			const string __id = "newnews.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)I";
			IntPtr native_newsgroups = JNIEnv.NewString (newsgroups);
			IntPtr native_date = JNIEnv.NewString (date);
			IntPtr native_time = JNIEnv.NewString (time);
			IntPtr native_distributions = JNIEnv.NewString (distributions);
			try {
				// Five slots, one per Java parameter. Swapping two string slots would still
				// type-check but would send the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_newsgroups);
				__args [1] = new JniArgumentValue (native_date);
				__args [2] = new JniArgumentValue (native_time);
				__args [3] = new JniArgumentValue (GMT);
				__args [4] = new JniArgumentValue (native_distributions);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each of the four string references is released, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_newsgroups);
				JNIEnv.DeleteLocalRef (native_date);
				JNIEnv.DeleteLocalRef (native_time);
				JNIEnv.DeleteLocalRef (native_distributions);
			}
		}

		/// <summary>
		/// Handler for next(), cached in cb_next.
		/// </summary>
		private static Delegate GetNextHandler ()
		{
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Next);
			return cb_next;
		}

		/// <summary>
		/// Forwards Java next() to the managed Next.
		/// </summary>
		static int n_Next (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Next ();
		}

		/// <summary>
		/// No-argument call to Java next().
		/// </summary>
		[global::Android.Runtime.Register ("next", "()I", "GetNextHandler")]
		public virtual unsafe int Next ()
		{
			const string __id = "next.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for post(), cached in cb_post.
		/// </summary>
		private static Delegate GetPostHandler ()
		{
			if (cb_post == null)
				cb_post = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Post);
			return cb_post;
		}

		/// <summary>
		/// Bridges Java post() to the managed Post override.
		/// </summary>
		static int n_Post (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Post ();
		}

		/// <summary>
		/// Calls Java post() with no arguments and returns its int unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("post", "()I", "GetPostHandler")]
		public virtual unsafe int Post ()
		{
			const string __id = "post.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for quit(), cached in cb_quit.
		/// </summary>
		private static Delegate GetQuitHandler ()
		{
			if (cb_quit == null)
				cb_quit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Quit);
			return cb_quit;
		}

		/// <summary>
		/// Forwards Java quit() to the managed Quit.
		/// </summary>
		static int n_Quit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quit ();
		}

		/// <summary>
		/// No-argument call to Java quit().
		/// </summary>
		[global::Android.Runtime.Register ("quit", "()I", "GetQuitHandler")]
		public virtual unsafe int Quit ()
		{
			const string __id = "quit.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for sendCommand(int). The four SendCommand overloads each have their own handler
		/// because their JNI signatures differ.
		/// </summary>
		private static Delegate? GetSendCommand_IHandler ()
		{
			if (cb_sendCommand_I == null)
				cb_sendCommand_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SendCommand_I);
			return cb_sendCommand_I;
		}

		/// <summary>
		/// The int command arrives as a Java int and goes to the int overload of SendCommand.
		/// </summary>
		static int n_SendCommand_I (IntPtr jnienv, IntPtr native__this, int command)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendCommand (command);
		}

		[global::Android.Runtime.Register ("sendCommand", "(I)I", "GetSendCommand_IHandler")]
		public virtual unsafe int SendCommand (int command)
		{
			const string __id = "sendCommand.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (command);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for sendCommand(int, String).
		/// </summary>
		private static Delegate? GetSendCommand_ILjava_lang_String_Handler ()
		{
			if (cb_sendCommand_ILjava_lang_String_ == null)
				cb_sendCommand_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SendCommand_ILjava_lang_String_);
			return cb_sendCommand_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts args and passes it, together with the int command, to the two-argument virtual
		/// SendCommand.
		/// </summary>
		static int n_SendCommand_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int command, IntPtr native_args)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendCommand (command, args);
		}

		/// <summary>
		/// Slot 0 holds the int command and slot 1 the args string. A null args value reaches Java
		/// as null.
		/// </summary>
		[global::Android.Runtime.Register ("sendCommand", "(ILjava/lang/String;)I", "GetSendCommand_ILjava_lang_String_Handler")]
		public virtual unsafe int SendCommand (int command, string? args)
		{
			const string __id = "sendCommand.(ILjava/lang/String;)I";
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (command);
				__args [1] = new JniArgumentValue (native_args);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only args needs freeing, since the int command is passed by value.
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Handler for sendCommand(String).
		/// </summary>
		private static Delegate? GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java string command to the string overload of SendCommand. Null is not
		/// rejected.
		/// </summary>
		static int n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendCommand (command);
		}

		/// <summary>
		/// Sends the command text as a Java string. A null command becomes Java null.
		/// </summary>
		[global::Android.Runtime.Register ("sendCommand", "(Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (string? command)
		{
			const string __id = "sendCommand.(Ljava/lang/String;)I";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the command reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Handler for sendCommand(String, String), using the two-object marshal shape.
		/// </summary>
		private static Delegate? GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings in order, command first, and calls the two-string SendCommand.
		/// </summary>
		static int n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			var args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendCommand (command, args);
		}

		/// <summary>
		/// Two local references are created, one each for command and args. Either is zero when its
		/// string is null.
		/// </summary>
		[global::Android.Runtime.Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (string? command, string? args)
		{
			const string __id = "sendCommand.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_args);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both references are deleted in finally, in creation order.
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Handler for stat(). The Stat overloads follow the same four-way layout as Article.
		/// </summary>
		private static Delegate GetStatHandler ()
		{
			if (cb_stat == null)
				cb_stat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Stat);
			return cb_stat;
		}

		/// <summary>
		/// Bridges Java stat() to the managed Stat.
		/// </summary>
		static int n_Stat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stat ();
		}

		/// <summary>
		/// No-argument Stat, mapped to Java ()I.
		/// </summary>
		[global::Android.Runtime.Register ("stat", "()I", "GetStatHandler")]
		public virtual unsafe int Stat ()
		{
			const string __id = "stat.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Obsolete to match Stat(int), which it serves.
		/// </summary>
		[Obsolete]
		private static Delegate? GetStat_IHandler ()
		{
			if (cb_stat_I == null)
				cb_stat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Stat_I);
			return cb_stat_I;
		}

		[Obsolete]
		static int n_Stat_I (IntPtr jnienv, IntPtr native__this, int articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stat (articleNumber);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("stat", "(I)I", "GetStat_IHandler")]
		public virtual unsafe int Stat (int articleNumber)
		{
			const string __id = "stat.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for stat(String), cached in cb_stat_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetStat_Ljava_lang_String_Handler ()
		{
			if (cb_stat_Ljava_lang_String_ == null)
				cb_stat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Stat_Ljava_lang_String_);
			return cb_stat_Ljava_lang_String_;
		}

		static int n_Stat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null stays null after conversion, so the override must allow for it.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stat (messageId);
		}

		[global::Android.Runtime.Register ("stat", "(Ljava/lang/String;)I", "GetStat_Ljava_lang_String_Handler")]
		public virtual unsafe int Stat (string? messageId)
		{
			const string __id = "stat.(Ljava/lang/String;)I";
			// Zero for a null messageId, otherwise a local reference freed in finally.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Handler for stat(long).
		/// </summary>
		private static Delegate? GetStat_JHandler ()
		{
			if (cb_stat_J == null)
				cb_stat_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Stat_J);
			return cb_stat_J;
		}

		static int n_Stat_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stat (articleNumber);
		}

		/// <summary>
		/// Long overload of Stat, able to pass article numbers above int.MaxValue.
		/// </summary>
		[global::Android.Runtime.Register ("stat", "(J)I", "GetStat_JHandler")]
		public virtual unsafe int Stat (long articleNumber)
		{
			const string __id = "stat.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for xhdr(String, String), built once around
		/// n_Xhdr_Ljava_lang_String_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetXhdr_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_xhdr_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_xhdr_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Xhdr_Ljava_lang_String_Ljava_lang_String_);
			return cb_xhdr_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts header and then selectedArticles, in Java parameter order, and calls the
		/// virtual Xhdr.
		/// </summary>
		static int n_Xhdr_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_selectedArticles)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			var selectedArticles = JNIEnv.GetString (native_selectedArticles, JniHandleOwnership.DoNotTransfer)!;
			return __this.Xhdr (header, selectedArticles);
		}

		/// <summary>
		/// Passes header and selectedArticles as two Java strings, in that order. Null values reach
		/// Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("xhdr", "(Ljava/lang/String;Ljava/lang/String;)I", "GetXhdr_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Xhdr (string? header, string? selectedArticles)
		{
			const string __id = "xhdr.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_header = JNIEnv.NewString (header);
			IntPtr native_selectedArticles = JNIEnv.NewString (selectedArticles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_header);
				__args [1] = new JniArgumentValue (native_selectedArticles);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases both string references on every exit path.
				JNIEnv.DeleteLocalRef (native_header);
				JNIEnv.DeleteLocalRef (native_selectedArticles);
			}
		}

		/// <summary>
		/// Handler for xover(String), cached in cb_xover_Ljava_lang_String_.
		/// </summary>
		private static Delegate? GetXover_Ljava_lang_String_Handler ()
		{
			if (cb_xover_Ljava_lang_String_ == null)
				cb_xover_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Xover_Ljava_lang_String_);
			return cb_xover_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts selectedArticles, possibly null despite the !, and forwards it to the virtual
		/// Xover.
		/// </summary>
		static int n_Xover_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedArticles)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selectedArticles = JNIEnv.GetString (native_selectedArticles, JniHandleOwnership.DoNotTransfer)!;
			return __this.Xover (selectedArticles);
		}

		/// <summary>
		/// One string argument and one int result, with the same marshalling and cleanup as the
		/// other single-string wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("xover", "(Ljava/lang/String;)I", "GetXover_Ljava_lang_String_Handler")]
		public virtual unsafe int Xover (string? selectedArticles)
		{
			const string __id = "xover.(Ljava/lang/String;)I";
			IntPtr native_selectedArticles = JNIEnv.NewString (selectedArticles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectedArticles);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the selectedArticles reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_selectedArticles);
			}
		}

	}
}

/*
 * Exposes the Java NNTP client class to managed code. Each public method packs its arguments into
 * JNI values and calls the matching Java method through the shared _members table, using a
 * name-and-signature key. It then turns the returned reference, array, string or boolean back into
 * a managed value. For every bound method there is also a cached static delegate, a lazy getter
 * that builds it, and an n_ callback that Java uses to reach a managed override: the callback
 * recovers the managed instance, converts the raw arguments, calls the virtual C# method and
 * converts its result back to JNI. Temporary Java strings made for arguments are deleted in
 * finally blocks, and managed peers passed by raw handle are kept reachable with GC.KeepAlive
 * until the call returns. Overloads differ by Java signature, so int and long article numbers, and
 * ArticleInfo and ArticlePointer arguments, reach different Java methods; the int and
 * ArticlePointer forms are the obsolete ones.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/NNTPClient", DoNotGenerateAcw=true)]
	public class NNTPClient : global::Org.Apache.Commons.Net.Nntp.NNTP {
		/// <summary>
		/// Holds the JNI lookups for the Java class org/apache/commons/net/nntp/NNTPClient. Every
		/// wrapper in this class passes a name.signature string to it, and it resolves the Java
		/// method from that string. The strings are only checked against the Java class at run
		/// time, so a wrong character in a signature compiles cleanly and fails only when that call
		/// is first made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/NNTPClient", typeof (NNTPClient));

		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides the base class
		/// member of the same name, so code that reaches class_ref through this type gets the
		/// NNTPClient class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the base class and the runtime, so that inherited members calling into
		/// Java use this class's method lookups whenever the instance is an NNTPClient.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref. Together with ThresholdType it tells the
		/// base machinery which Java class and managed type this wrapper layer binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is read from _members, so the Java class and
		/// the managed type always describe the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// value tells the wrapper whether it takes over the passed reference or leaves it with the
		/// caller. The runtime uses this path when a Java reference of this class reaches managed
		/// code and no wrapper exists for it yet.
		/// </summary>
		protected NNTPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/constructor[@name='NNTPClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NNTPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor: empty parameter list, V for void.
			// The same string must reach both StartCreateInstance and FinishCreateInstance so that
			// both steps address the same constructor.
			const string __id = "()V";

			// The base class was given IntPtr.Zero, so a non-zero handle here means a Java object
			// is already bound to this instance, for example when the Java side built it first.
			// Creating another object would leave two Java objects behind one wrapper, so the
			// constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this instance, which may be a
			// managed subclass rather than NNTPClient itself. Passing null means there are no
			// constructor arguments, which matches the ()V signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the returned local reference to this wrapper. TransferLocalRef means the
			// wrapper now owns it, so this code must not use or delete __r afterwards. This step
			// has to come before FinishCreateInstance, which works on this.Handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. Until this returns, the
			// Java side is not initialized, which is why binding and constructing happen in this
			// fixed order with nothing in between.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate built by the getter below. It starts as null and, once set, is
		/// returned on later requests instead of being rebuilt. Being static, it also keeps the
		/// delegate reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_authenticate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the third string in Authenticate's Register
		/// attribute, so renaming it without updating that string breaks the callback path.
		/// CreateDelegate wraps n_Authenticate so that a managed exception thrown during the
		/// callback is handed to Java instead of escaping across the native boundary.
		/// _JniMarshal_PPLL_Z matches the callback's shape: environment and instance pointers, two
		/// references for username and password, and a boolean result.
		/// </summary>
		static Delegate GetAuthenticate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_authenticate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_authenticate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Authenticate_Ljava_lang_String_Ljava_lang_String_);
			return cb_authenticate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with raw JNI values. It recovers the managed NNTPClient for
		/// native__this and converts both Java strings without taking ownership of the caller's
		/// references. It then calls the virtual Authenticate, so a managed override runs if there
		/// is one.
		/// </summary>
		static bool n_Authenticate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving ! only silences the compiler. A null Java string still arrives as
			// a null managed string and is passed on as null.
			string? username = global::Android.Runtime.JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			string? password = global::Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes back to Java unchanged as the JNI boolean result.
			bool __ret = __this.Authenticate (username, password);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticate", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAuthenticate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Authenticate (string? username, string? password)
		{
			// Creates Java string local references for both arguments, which the finally block
			// later deletes. A null managed string yields a zero handle, which Java receives as
			// null.
			IntPtr native_username = global::Android.Runtime.JNIEnv.NewString (username);
			IntPtr native_password = global::Android.Runtime.JNIEnv.NewString (password);
			try {
				// Two JNI argument slots on the stack, one per Java parameter. Their order must
				// follow the (String;String) signature, username first and password second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				// Looks up the Java method by the key
				// authenticate.(Ljava/lang/String;Ljava/lang/String;)Z, meaning two String
				// parameters and a boolean result. A Java exception raised by the call surfaces
				// here as a managed exception, after the finally block has run.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("authenticate.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Deletes the temporary argument strings whether the call returned or threw. Local
				// references are a limited per-thread resource, and without this they would pile
				// up for as long as the thread keeps running managed code.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_username);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Delegate cache for the completePendingCommand callback, filled on first request by the
		/// getter below.
		/// </summary>
		static Delegate cb_completePendingCommand;
#pragma warning disable 0169
		/// <summary>
		/// Named in CompletePendingCommand's Register attribute. _JniMarshal_PP_Z has only the
		/// environment and instance pointers and returns a boolean, matching a Java method with no
		/// parameters.
		/// </summary>
		static Delegate GetCompletePendingCommandHandler ()
		{
			if (cb_completePendingCommand == null)
				cb_completePendingCommand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CompletePendingCommand);
			return cb_completePendingCommand;
		}

		/// <summary>
		/// Java entry point for a managed override. There are no arguments to convert, so it only
		/// resolves the managed instance and forwards the virtual call.
		/// </summary>
		static bool n_CompletePendingCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a subclass override's result is what Java receives.
			bool __ret = __this.CompletePendingCommand ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='completePendingCommand' and count(parameter)=0]"
		[Register ("completePendingCommand", "()Z", "GetCompletePendingCommandHandler")]
		public virtual unsafe bool CompletePendingCommand ()
		{
			// With no parameters, null stands in for the argument buffer. The key ()Z means an
			// empty parameter list and a boolean result, which comes back as a plain C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("completePendingCommand.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the forwardArticle callback. It stays null until
		/// GetForwardArticle_Ljava_lang_String_Handler first runs.
		/// </summary>
		static Delegate cb_forwardArticle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L takes the two pointers plus one reference, the article id string, and
		/// returns a reference, the Writer.
		/// </summary>
		static Delegate GetForwardArticle_Ljava_lang_String_Handler ()
		{
			if (cb_forwardArticle_Ljava_lang_String_ == null)
				cb_forwardArticle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ForwardArticle_Ljava_lang_String_);
			return cb_forwardArticle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java article id to a managed string, calls the virtual ForwardArticle and
		/// hands the resulting Writer back to Java.
		/// </summary>
		static IntPtr n_ForwardArticle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Java object behind the managed
			// Writer, or zero when the result is null. Java receives it as the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ForwardArticle (articleId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='forwardArticle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("forwardArticle", "(Ljava/lang/String;)Ljava/io/Writer;", "GetForwardArticle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Writer? ForwardArticle (string? articleId)
		{
			// The Java copy of articleId lives only for this call; the finally block below deletes
			// it.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_articleId);
				// The key forwardArticle.(Ljava/lang/String;)Ljava/io/Writer; selects the
				// one-string overload that returns a java.io.Writer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("forwardArticle.(Ljava/lang/String;)Ljava/io/Writer;", this, __args);
				// Wraps the returned Java Writer, reusing an existing managed wrapper when one
				// exists, and takes over the local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument string is never left
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
			}
		}

		/// <summary>
		/// Delegate cache for the iterateArticleInfo callback that takes two long article numbers.
		/// </summary>
		static Delegate cb_iterateArticleInfo_JJ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJJ_L: environment and instance pointers, two 64-bit integers, and a
		/// reference result, mirroring n_IterateArticleInfo_JJ.
		/// </summary>
		static Delegate GetIterateArticleInfo_JJHandler ()
		{
			if (cb_iterateArticleInfo_JJ == null)
				cb_iterateArticleInfo_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_L) n_IterateArticleInfo_JJ);
			return cb_iterateArticleInfo_JJ;
		}

		/// <summary>
		/// The long arguments arrive as plain values and need no conversion. Only the instance has
		/// to be looked up before forwarding to the virtual method.
		/// </summary>
		static IntPtr n_IterateArticleInfo_JJ (IntPtr jnienv, IntPtr native__this, long lowArticleNumber, long highArticleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned IIterable is handed back to Java as a fresh local reference, or zero if
			// the override returned null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateArticleInfo (lowArticleNumber, highArticleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateArticleInfo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("iterateArticleInfo", "(JJ)Ljava/lang/Iterable;", "GetIterateArticleInfo_JJHandler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateArticleInfo (long lowArticleNumber, long highArticleNumber)
		{
			// Long arguments create no JNI references, so there is nothing to release afterwards
			// and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lowArticleNumber);
			__args [1] = new JniArgumentValue (highArticleNumber);
			// In the key (JJ)Ljava/lang/Iterable;, each J is a long, so lowArticleNumber fills
			// slot 0 and highArticleNumber slot 1, and the result is a java.lang.Iterable. Nothing
			// here checks that low is not above high; swapped values reach Java as given.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateArticleInfo.(JJ)Ljava/lang/Iterable;", this, __args);
			// The Java Iterable is wrapped as the IIterable interface, and this wrapper takes over
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the iterateNewNews callback, whose single argument is a
		/// NewGroupsOrNewsQuery.
		/// </summary>
		static Delegate cb_iterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L: one object reference in, one object reference out, besides the
		/// environment and instance pointers.
		/// </summary>
		static Delegate GetIterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler ()
		{
			if (cb_iterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ == null)
				cb_iterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_);
			return cb_iterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
		}

		/// <summary>
		/// Resolves both the instance and the query peer before calling the virtual IterateNewNews.
		/// </summary>
		static IntPtr n_IterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null query. Otherwise GetObject returns the managed wrapper
			// for that Java object without taking over the caller's reference.
			global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewNews (query));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewNews' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.NewGroupsOrNewsQuery']]"
		[Register ("iterateNewNews", "(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)Ljava/lang/Iterable;", "GetIterateNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewNews (global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query)
		{
			// No strings are created here; the try block exists only so that GC.KeepAlive runs
			// after the Java call, however the call ends.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle of query goes into the argument slot, so nothing else
				// references the managed query during the call. A null query becomes a zero
				// handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewNews.(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)Ljava/lang/Iterable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps query reachable until the Java call has returned, so its finalizer cannot
				// release the handle that was just passed to Java.
				global::System.GC.KeepAlive (query);
			}
		}

		/// <summary>
		/// Delegate cache for the iterateNewNewsgroupListing callback.
		/// </summary>
		static Delegate cb_iterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
#pragma warning disable 0169
		static Delegate GetIterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler ()
		{
			if (cb_iterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ == null)
				cb_iterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_);
			return cb_iterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
		}

		/// <summary>
		/// Same shape as the iterateNewNews callback: the query is resolved without taking over its
		/// reference, the virtual method is called, and the Iterable is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_IterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			// A managed override that returns null sends a zero handle back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewNewsgroupListing (query));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewNewsgroupListing' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.NewGroupsOrNewsQuery']]"
		[Register ("iterateNewNewsgroupListing", "(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)Ljava/lang/Iterable;", "GetIterateNewNewsgroupListing_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewNewsgroupListing (global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query)
		{
			// The try block only guarantees the KeepAlive on query; no local references are
			// created in this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				// The key differs from iterateNewNews only by method name, so the Java parameter
				// and return types are identical: a NewGroupsOrNewsQuery in and an Iterable out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewNewsgroupListing.(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)Ljava/lang/Iterable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (query);
			}
		}

		/// <summary>
		/// Delegate cache for the iterateNewNewsgroups callback.
		/// </summary>
		static Delegate cb_iterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
#pragma warning disable 0169
		static Delegate GetIterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler ()
		{
			if (cb_iterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ == null)
				cb_iterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_);
			return cb_iterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
		}

		/// <summary>
		/// Converts the query peer and forwards to the virtual IterateNewNewsgroups; the raw query
		/// handle stays owned by the Java caller.
		/// </summary>
		static IntPtr n_IterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewNewsgroups (query));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewNewsgroups' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.NewGroupsOrNewsQuery']]"
		[Register ("iterateNewNewsgroups", "(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)Ljava/lang/Iterable;", "GetIterateNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewNewsgroups (global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				// Calls iterateNewNewsgroups with the query handle in slot 0. The returned
				// Iterable is wrapped and its local reference taken over, and the finally below
				// keeps query alive until then.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewNewsgroups.(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)Ljava/lang/Iterable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (query);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument iterateNewsgroupListing callback. The one-string
		/// overload has its own cache further down.
		/// </summary>
		static Delegate cb_iterateNewsgroupListing;
#pragma warning disable 0169
		static Delegate GetIterateNewsgroupListingHandler ()
		{
			if (cb_iterateNewsgroupListing == null)
				cb_iterateNewsgroupListing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IterateNewsgroupListing);
			return cb_iterateNewsgroupListing;
		}

		/// <summary>
		/// Takes no Java arguments and returns the override's Iterable as a new local reference.
		/// </summary>
		static IntPtr n_IterateNewsgroupListing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewsgroupListing ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewsgroupListing' and count(parameter)=0]"
		[Register ("iterateNewsgroupListing", "()Ljava/lang/Iterable;", "GetIterateNewsgroupListingHandler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewsgroupListing ()
		{
			// The key ()Ljava/lang/Iterable; selects the Java overload with no parameters. A call
			// with a null wildmat goes to the string overload below, not to this one.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewsgroupListing.()Ljava/lang/Iterable;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the iterateNewsgroupListing overload that takes a wildmat string.
		/// </summary>
		static Delegate cb_iterateNewsgroupListing_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIterateNewsgroupListing_Ljava_lang_String_Handler ()
		{
			if (cb_iterateNewsgroupListing_Ljava_lang_String_ == null)
				cb_iterateNewsgroupListing_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IterateNewsgroupListing_Ljava_lang_String_);
			return cb_iterateNewsgroupListing_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the wildmat without taking over the caller's reference, then calls the virtual
		/// one-string IterateNewsgroupListing.
		/// </summary>
		static IntPtr n_IterateNewsgroupListing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wildmat)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wildmat = global::Android.Runtime.JNIEnv.GetString (native_wildmat, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewsgroupListing (wildmat));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewsgroupListing' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("iterateNewsgroupListing", "(Ljava/lang/String;)Ljava/lang/Iterable;", "GetIterateNewsgroupListing_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewsgroupListing (string? wildmat)
		{
			// A null wildmat still calls the one-argument Java overload, with a null String,
			// rather than falling back to the no-argument form.
			IntPtr native_wildmat = global::Android.Runtime.JNIEnv.NewString (wildmat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wildmat);
				// Signature (Ljava/lang/String;)Ljava/lang/Iterable;: one String parameter and an
				// Iterable result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewsgroupListing.(Ljava/lang/String;)Ljava/lang/Iterable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary wildmat reference after the call, on success or on
				// exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wildmat);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument iterateNewsgroups callback. The explicit null gives
		/// the same starting value as the other caches, which rely on the default.
		/// </summary>
		static Delegate cb_iterateNewsgroups = null;
#pragma warning disable 0169
		static Delegate GetIterateNewsgroupsHandler ()
		{
			if (cb_iterateNewsgroups == null)
				cb_iterateNewsgroups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IterateNewsgroups);
			return cb_iterateNewsgroups;
		}

		static IntPtr n_IterateNewsgroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewsgroups ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewsgroups' and count(parameter)=0]"
		[Register ("iterateNewsgroups", "()Ljava/lang/Iterable;", "GetIterateNewsgroupsHandler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewsgroups ()
		{
			// No arguments, so no references are created and none need releasing. The Iterable
			// result is wrapped with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewsgroups.()Ljava/lang/Iterable;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the iterateNewsgroups overload that takes a wildmat string.
		/// </summary>
		static Delegate cb_iterateNewsgroups_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIterateNewsgroups_Ljava_lang_String_Handler ()
		{
			if (cb_iterateNewsgroups_Ljava_lang_String_ == null)
				cb_iterateNewsgroups_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IterateNewsgroups_Ljava_lang_String_);
			return cb_iterateNewsgroups_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java wildmat to a managed string and forwards to the one-string
		/// IterateNewsgroups override.
		/// </summary>
		static IntPtr n_IterateNewsgroups_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wildmat)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wildmat = global::Android.Runtime.JNIEnv.GetString (native_wildmat, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IterateNewsgroups (wildmat));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='iterateNewsgroups' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("iterateNewsgroups", "(Ljava/lang/String;)Ljava/lang/Iterable;", "GetIterateNewsgroups_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.IIterable? IterateNewsgroups (string? wildmat)
		{
			// The Java string made here is deleted in the finally block once iterateNewsgroups
			// returns.
			IntPtr native_wildmat = global::Android.Runtime.JNIEnv.NewString (wildmat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wildmat);
				// The key (Ljava/lang/String;)Ljava/lang/Iterable; picks the one-string Java
				// overload of iterateNewsgroups.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterateNewsgroups.(Ljava/lang/String;)Ljava/lang/Iterable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wildmat);
			}
		}

		/// <summary>
		/// Delegate cache for the listHelp callback, which returns a string.
		/// </summary>
		static Delegate cb_listHelp;
#pragma warning disable 0169
		static Delegate GetListHelpHandler ()
		{
			if (cb_listHelp == null)
				cb_listHelp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListHelp);
			return cb_listHelp;
		}

		/// <summary>
		/// Unlike the object-returning callbacks, the result here is a managed string, so it has to
		/// become a new Java string before it goes back.
		/// </summary>
		static IntPtr n_ListHelp (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string local reference from the override's result. A null
			// result gives a zero handle, which Java sees as null.
			IntPtr __ret = JNIEnv.NewString (__this.ListHelp ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='listHelp' and count(parameter)=0]"
		[Register ("listHelp", "()Ljava/lang/String;", "GetListHelpHandler")]
		public virtual unsafe string? ListHelp ()
		{
			// ()Ljava/lang/String;: no parameters and a java.lang.String result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listHelp.()Ljava/lang/String;", this, null);
			// GetString copies the Java text into a managed string and, because of
			// TransferLocalRef, frees the returned reference. A null Java result gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the listNewNews callback, which returns a String array.
		/// </summary>
		static Delegate cb_listNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L again: the query goes in as a reference and the array comes back as a
		/// reference.
		/// </summary>
		static Delegate GetListNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler ()
		{
			if (cb_listNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ == null)
				cb_listNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_);
			return cb_listNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
		}

		/// <summary>
		/// Converts the query peer, calls the virtual ListNewNews and turns the managed array into
		/// a Java array.
		/// </summary>
		static IntPtr n_ListNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java String[] from the managed string array and returns it as
			// a local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.ListNewNews (query));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='listNewNews' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.NewGroupsOrNewsQuery']]"
		[Register ("listNewNews", "(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)[Ljava/lang/String;", "GetListNewNews_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler")]
		public virtual unsafe string?[]? ListNewNews (global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				// The [ in [Ljava/lang/String; marks an array, so the Java result is a String[],
				// not a single String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listNewNews.(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)[Ljava/lang/String;", this, __args);
				// GetArray creates a new managed array from the Java String[] and frees the
				// returned reference. The cast is needed because GetArray is typed as Array;
				// elements may be null, as the string?[] type allows.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::System.GC.KeepAlive (query);
			}
		}

		/// <summary>
		/// Delegate cache for the listNewNewsgroups callback, which returns NewsgroupInfo objects.
		/// </summary>
		static Delegate cb_listNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
#pragma warning disable 0169
		static Delegate GetListNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler ()
		{
			if (cb_listNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ == null)
				cb_listNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_);
			return cb_listNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_;
		}

		/// <summary>
		/// Returns the override's NewsgroupInfo array to Java as a newly built Java array.
		/// </summary>
		static IntPtr n_ListNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery> (native_query, JniHandleOwnership.DoNotTransfer);
			// NewArray converts each managed NewsgroupInfo to its Java object when building the
			// Java array.
			IntPtr __ret = JNIEnv.NewArray (__this.ListNewNewsgroups (query));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='listNewNewsgroups' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.NewGroupsOrNewsQuery']]"
		[Register ("listNewNewsgroups", "(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)[Lorg/apache/commons/net/nntp/NewsgroupInfo;", "GetListNewNewsgroups_Lorg_apache_commons_net_nntp_NewGroupsOrNewsQuery_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo?[]? ListNewNewsgroups (global::Org.Apache.Commons.Net.Nntp.NewGroupsOrNewsQuery? query)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				// The result type [Lorg/apache/commons/net/nntp/NewsgroupInfo; is an array of
				// NewsgroupInfo.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listNewNewsgroups.(Lorg/apache/commons/net/nntp/NewGroupsOrNewsQuery;)[Lorg/apache/commons/net/nntp/NewsgroupInfo;", this, __args);
				// GetArray with typeof(NewsgroupInfo) wraps each Java element as a managed
				// NewsgroupInfo peer, then releases the array reference.
				return (global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo));
			} finally {
				global::System.GC.KeepAlive (query);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument listNewsgroups callback.
		/// </summary>
		static Delegate cb_listNewsgroups;
#pragma warning disable 0169
		static Delegate GetListNewsgroupsHandler ()
		{
			if (cb_listNewsgroups == null)
				cb_listNewsgroups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListNewsgroups);
			return cb_listNewsgroups;
		}

		/// <summary>
		/// No arguments to convert. The managed NewsgroupInfo array is turned back into a Java
		/// array for the caller.
		/// </summary>
		static IntPtr n_ListNewsgroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.ListNewsgroups ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='listNewsgroups' and count(parameter)=0]"
		[Register ("listNewsgroups", "()[Lorg/apache/commons/net/nntp/NewsgroupInfo;", "GetListNewsgroupsHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo?[]? ListNewsgroups ()
		{
			// Key ()[Lorg/apache/commons/net/nntp/NewsgroupInfo;: no parameters and a
			// NewsgroupInfo array result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listNewsgroups.()[Lorg/apache/commons/net/nntp/NewsgroupInfo;", this, null);
			// A null Java array becomes a null managed array rather than an empty one.
			return (global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo));
		}

		/// <summary>
		/// Delegate cache for the listNewsgroups overload that filters by a wildmat string.
		/// </summary>
		static Delegate cb_listNewsgroups_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetListNewsgroups_Ljava_lang_String_Handler ()
		{
			if (cb_listNewsgroups_Ljava_lang_String_ == null)
				cb_listNewsgroups_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListNewsgroups_Ljava_lang_String_);
			return cb_listNewsgroups_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the wildmat, calls the one-string ListNewsgroups and returns the array to Java.
		/// </summary>
		static IntPtr n_ListNewsgroups_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wildmat)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wildmat = global::Android.Runtime.JNIEnv.GetString (native_wildmat, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.ListNewsgroups (wildmat));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='listNewsgroups' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listNewsgroups", "(Ljava/lang/String;)[Lorg/apache/commons/net/nntp/NewsgroupInfo;", "GetListNewsgroups_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo?[]? ListNewsgroups (string? wildmat)
		{
			// Passing null here still selects the one-string Java overload; Java receives a null
			// wildmat.
			IntPtr native_wildmat = global::Android.Runtime.JNIEnv.NewString (wildmat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wildmat);
				// (Ljava/lang/String;)[Lorg/apache/commons/net/nntp/NewsgroupInfo;: a String in
				// and a NewsgroupInfo array out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listNewsgroups.(Ljava/lang/String;)[Lorg/apache/commons/net/nntp/NewsgroupInfo;", this, __args);
				return (global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wildmat);
			}
		}

		/// <summary>
		/// Delegate cache for the listOverviewFmt callback.
		/// </summary>
		static Delegate cb_listOverviewFmt;
#pragma warning disable 0169
		static Delegate GetListOverviewFmtHandler ()
		{
			if (cb_listOverviewFmt == null)
				cb_listOverviewFmt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListOverviewFmt);
			return cb_listOverviewFmt;
		}

		/// <summary>
		/// Returns the override's string array to Java as a new Java String[].
		/// </summary>
		static IntPtr n_ListOverviewFmt (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.ListOverviewFmt ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='listOverviewFmt' and count(parameter)=0]"
		[Register ("listOverviewFmt", "()[Ljava/lang/String;", "GetListOverviewFmtHandler")]
		public virtual unsafe string?[]? ListOverviewFmt ()
		{
			// ()[Ljava/lang/String;: no parameters and a String array result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("listOverviewFmt.()[Ljava/lang/String;", this, null);
			// Copies the Java String[] into a new managed array and frees the returned reference.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate cache for the logout callback.
		/// </summary>
		static Delegate cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Forwards to the virtual Logout and passes its bool straight back as the JNI boolean.
		/// </summary>
		static bool n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Logout ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()Z", "GetLogoutHandler")]
		public virtual unsafe bool Logout ()
		{
			// ()Z: no parameters and a boolean result, so neither an argument buffer nor any
			// cleanup is needed.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("logout.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the postArticle callback, which returns a Writer.
		/// </summary>
		static Delegate cb_postArticle;
#pragma warning disable 0169
		static Delegate GetPostArticleHandler ()
		{
			if (cb_postArticle == null)
				cb_postArticle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PostArticle);
			return cb_postArticle;
		}

		/// <summary>
		/// Returns the override's Writer to Java as a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_PostArticle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostArticle ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='postArticle' and count(parameter)=0]"
		[Register ("postArticle", "()Ljava/io/Writer;", "GetPostArticleHandler")]
		public virtual unsafe global::Java.IO.Writer? PostArticle ()
		{
			// The Java Writer is wrapped with TransferLocalRef, so the returned managed object
			// owns the reference, and a null result stays null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postArticle.()Ljava/io/Writer;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the no-argument retrieveArticle callback. Each retrieveArticle
		/// overload below keeps its own cache, because each Java signature needs its own callback.
		/// </summary>
		static Delegate cb_retrieveArticle;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleHandler ()
		{
			if (cb_retrieveArticle == null)
				cb_retrieveArticle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveArticle);
			return cb_retrieveArticle;
		}

		/// <summary>
		/// Forwards to the no-argument virtual RetrieveArticle and returns its Reader as a local
		/// reference.
		/// </summary>
		static IntPtr n_RetrieveArticle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=0]"
		[Register ("retrieveArticle", "()Ljava/io/Reader;", "GetRetrieveArticleHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticle ()
		{
			// ()Ljava/io/Reader;: the no-argument overload, returning java.io.Reader.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.()Ljava/io/Reader;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticle overload with one int.
		/// </summary>
		static Delegate cb_retrieveArticle_I;
#pragma warning disable 0169
		/// <summary>
		/// The getter and callback are marked obsolete like the public overload they serve; inside
		/// an obsolete member, calling the obsolete RetrieveArticle(int) raises no obsolete
		/// warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetRetrieveArticle_IHandler ()
		{
			if (cb_retrieveArticle_I == null)
				cb_retrieveArticle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetrieveArticle_I);
			return cb_retrieveArticle_I;
		}

		/// <summary>
		/// The int article number arrives as a plain 32-bit value and goes straight to the virtual
		/// RetrieveArticle(int).
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveArticle_I (IntPtr jnienv, IntPtr native__this, int articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticle", "(I)Ljava/io/Reader;", "GetRetrieveArticle_IHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticle (int articleNumber)
		{
			// Overload example: RetrieveArticle(42) binds here, since 42 is an int, and calls the
			// obsolete (I) Java method returning a Reader. RetrieveArticle(42L) binds to the long
			// overload, which returns a BufferedReader.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (articleNumber);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(I)Ljava/io/Reader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticle overload with an int and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_retrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIL_L: environment and instance pointers, one int, one object reference,
		/// and a reference result.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetRetrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_retrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_retrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RetrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_retrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_;
		}

		/// <summary>
		/// Resolves the ArticlePointer peer without taking over its reference and calls the virtual
		/// two-argument RetrieveArticle.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, int articleNumber, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_pointer becomes a null pointer argument.
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleNumber, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticle", "(ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", "GetRetrieveArticle_ILorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticle (int articleNumber, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The try only ensures KeepAlive on pointer; the int needs no cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (articleNumber);
				// Slot 1 carries the raw handle of pointer, or zero for null. Slot order follows
				// the (I, ArticlePointer) signature.
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// Key (ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;: an int and
				// an ArticlePointer in, a Reader out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticle overload that takes an article id string.
		/// </summary>
		static Delegate cb_retrieveArticle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticle_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveArticle_Ljava_lang_String_ == null)
				cb_retrieveArticle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveArticle_Ljava_lang_String_);
			return cb_retrieveArticle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the article id and forwards to the one-string RetrieveArticle.
		/// </summary>
		static IntPtr n_RetrieveArticle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveArticle", "(Ljava/lang/String;)Ljava/io/Reader;", "GetRetrieveArticle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticle (string? articleId)
		{
			// The Java article id string exists only for this call and is deleted in finally.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_articleId);
				// The one-string overload returns a plain Reader, unlike the (String, ArticleInfo)
				// overload, which returns a BufferedReader.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(Ljava/lang/String;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticle overload with an article id and an ArticleInfo.
		/// </summary>
		static Delegate cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		/// <summary>
		/// Converts both the article id string and the ArticleInfo peer, neither taking over the
		/// caller's references, then calls the virtual overload.
		/// </summary>
		static IntPtr n_RetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			// Here the parameter named pointer holds an ArticleInfo, not an ArticlePointer. The
			// type, not the name, picks the Java overload.
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleId, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("retrieveArticle", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", "GetRetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticle (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// Only the string needs a temporary reference. The ArticleInfo is passed through its
			// existing handle.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// This key returns java.io.BufferedReader, and so does the C# method. A call like
				// RetrieveArticle(id, null) does not compile, because null fits both the
				// ArticleInfo and the ArticlePointer overloads; a cast to one of the two types
				// selects which Java method runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both kinds of cleanup run: the temporary string is deleted and the ArticleInfo
				// is kept reachable until the Java call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticle overload with an article id and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete like its public method, so the reference to the obsolete overload inside the
		/// callback causes no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetRetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_retrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		/// <summary>
		/// Same conversions as the ArticleInfo callback, but the second argument is resolved as an
		/// ArticlePointer, so the call lands on the obsolete overload.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleId, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticle", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", "GetRetrieveArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticle (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The string reference made here is released in finally together with the KeepAlive on
			// pointer.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// Key
				// (Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;:
				// a Reader result, unlike the BufferedReader of the ArticleInfo form.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticle overload with a long article number.
		/// </summary>
		static Delegate cb_retrieveArticle_J;
#pragma warning disable 0169
		static Delegate GetRetrieveArticle_JHandler ()
		{
			if (cb_retrieveArticle_J == null)
				cb_retrieveArticle_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_RetrieveArticle_J);
			return cb_retrieveArticle_J;
		}

		/// <summary>
		/// The long passes through unchanged to the virtual RetrieveArticle(long).
		/// </summary>
		static IntPtr n_RetrieveArticle_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("retrieveArticle", "(J)Ljava/io/BufferedReader;", "GetRetrieveArticle_JHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticle (long articleNumber)
		{
			// A long argument creates no JNI reference, so there is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (articleNumber);
			// (J)Ljava/io/BufferedReader;: a 64-bit article number and a BufferedReader result;
			// this is the overload a long or a long literal such as 42L selects.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(J)Ljava/io/BufferedReader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the retrieveArticle overload with a long and an ArticleInfo.
		/// </summary>
		static Delegate cb_retrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_retrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_retrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_RetrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_retrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_;
		}

		/// <summary>
		/// Converts the ArticleInfo peer, passes the long as is, and forwards to the virtual
		/// overload.
		/// </summary>
		static IntPtr n_RetrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, long articleNumber, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticle (articleNumber, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticle' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("retrieveArticle", "(JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", "GetRetrieveArticle_JLorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticle (long articleNumber, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// The try exists only for KeepAlive on pointer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (articleNumber);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// Key (JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;: the
				// long goes in slot 0, the ArticleInfo handle in slot 1.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticle.(JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument retrieveArticleBody callback. The body overloads
		/// mirror the retrieveArticle set, each with its own cache.
		/// </summary>
		static Delegate cb_retrieveArticleBody;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleBodyHandler ()
		{
			if (cb_retrieveArticleBody == null)
				cb_retrieveArticleBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveArticleBody);
			return cb_retrieveArticleBody;
		}

		/// <summary>
		/// Forwards to the no-argument RetrieveArticleBody and returns its Reader to Java.
		/// </summary>
		static IntPtr n_RetrieveArticleBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=0]"
		[Register ("retrieveArticleBody", "()Ljava/io/Reader;", "GetRetrieveArticleBodyHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleBody ()
		{
			// ()Ljava/io/Reader;: no parameters and a Reader result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.()Ljava/io/Reader;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleBody overload taking an int.
		/// </summary>
		static Delegate cb_retrieveArticleBody_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleBody_IHandler ()
		{
			if (cb_retrieveArticleBody_I == null)
				cb_retrieveArticleBody_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetrieveArticleBody_I);
			return cb_retrieveArticleBody_I;
		}

		/// <summary>
		/// Passes a straight through to the virtual RetrieveArticleBody(int).
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleBody_I (IntPtr jnienv, IntPtr native__this, int a)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (a));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleBody", "(I)Ljava/io/Reader;", "GetRetrieveArticleBody_IHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleBody (int a)
		{
			// A plain int such as 7 binds here and reaches the obsolete (I) Java method; 7L would
			// reach the (J) overload, which returns a BufferedReader.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (a);
			// (I)Ljava/io/Reader;: one 32-bit int and a Reader result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(I)Ljava/io/Reader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleBody overload with an int and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_retrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_retrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_retrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RetrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_retrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, int a, IntPtr native_ap)
		{
			// Recovers the instance, then resolves ap as an ArticlePointer before forwarding.
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? ap = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_ap, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (a, ap));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleBody", "(ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", "GetRetrieveArticleBody_ILorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleBody (int a, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? ap)
		{
			// The try block guarantees the KeepAlive on ap after the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (a);
				// ap goes into slot 1 as a raw handle, or zero when null.
				__args [1] = new JniArgumentValue ((ap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ap).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (ap);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleBody overload that takes an article id string.
		/// </summary>
		static Delegate cb_retrieveArticleBody_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleBody_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveArticleBody_Ljava_lang_String_ == null)
				cb_retrieveArticleBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveArticleBody_Ljava_lang_String_);
			return cb_retrieveArticleBody_Ljava_lang_String_;
		}

		static IntPtr n_RetrieveArticleBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (articleId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveArticleBody", "(Ljava/lang/String;)Ljava/io/Reader;", "GetRetrieveArticleBody_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleBody (string? articleId)
		{
			// Temporary Java string for articleId, deleted in the finally block.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_articleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(Ljava/lang/String;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleBody overload with an article id and an
		/// ArticleInfo.
		/// </summary>
		static Delegate cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		/// <summary>
		/// Converts the id and the ArticleInfo peer, then calls the virtual two-argument
		/// RetrieveArticleBody.
		/// </summary>
		static IntPtr n_RetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (articleId, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("retrieveArticleBody", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", "GetRetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleBody (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// Only articleId needs a new reference; pointer uses its existing handle.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// Returns a BufferedReader. As with retrieveArticle, a null literal second
				// argument would be ambiguous between this overload and the ArticlePointer one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string and then keeps pointer alive, so both the string
				// reference and the ArticleInfo's handle stay valid through the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleBody overload with an article id and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_retrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (articleId, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleBody", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", "GetRetrieveArticleBody_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleBody (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The string reference made here is freed in finally, whatever the outcome of the
			// call.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// This ArticlePointer signature returns a plain Reader.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleBody overload taking a long article number.
		/// </summary>
		static Delegate cb_retrieveArticleBody_J;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleBody_JHandler ()
		{
			if (cb_retrieveArticleBody_J == null)
				cb_retrieveArticleBody_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_RetrieveArticleBody_J);
			return cb_retrieveArticleBody_J;
		}

		static IntPtr n_RetrieveArticleBody_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (articleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("retrieveArticleBody", "(J)Ljava/io/BufferedReader;", "GetRetrieveArticleBody_JHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleBody (long articleNumber)
		{
			// No references are involved for a long argument, so there is no cleanup block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (articleNumber);
			// (J)Ljava/io/BufferedReader;: a 64-bit number and a BufferedReader result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(J)Ljava/io/BufferedReader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleBody overload with a long and an ArticleInfo.
		/// </summary>
		static Delegate cb_retrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_retrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_retrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_RetrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_retrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_;
		}

		static IntPtr n_RetrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, long articleNumber, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleBody (articleNumber, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleBody' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("retrieveArticleBody", "(JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", "GetRetrieveArticleBody_JLorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleBody (long articleNumber, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// The try exists only so that pointer stays reachable until Java has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (articleNumber);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// The long fills slot 0 and the ArticleInfo handle slot 1, matching
				// (JLorg/apache/commons/net/nntp/ArticleInfo;).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleBody.(JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument retrieveArticleHeader callback. The header overloads
		/// follow the same pattern as the article and body sets.
		/// </summary>
		static Delegate cb_retrieveArticleHeader;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleHeaderHandler ()
		{
			if (cb_retrieveArticleHeader == null)
				cb_retrieveArticleHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveArticleHeader);
			return cb_retrieveArticleHeader;
		}

		static IntPtr n_RetrieveArticleHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=0]"
		[Register ("retrieveArticleHeader", "()Ljava/io/Reader;", "GetRetrieveArticleHeaderHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleHeader ()
		{
			// ()Ljava/io/Reader;: no parameters and a Reader result, wrapped with
			// TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.()Ljava/io/Reader;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleHeader overload taking an int.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleHeader_IHandler ()
		{
			if (cb_retrieveArticleHeader_I == null)
				cb_retrieveArticleHeader_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetrieveArticleHeader_I);
			return cb_retrieveArticleHeader_I;
		}

		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleHeader_I (IntPtr jnienv, IntPtr native__this, int a)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (a));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleHeader", "(I)Ljava/io/Reader;", "GetRetrieveArticleHeader_IHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleHeader (int a)
		{
			// The int a is stored directly in the single slot; there is nothing to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (a);
			// (I)Ljava/io/Reader; reaches the 32-bit form; a long argument would select the (J)
			// overload further down instead.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(I)Ljava/io/Reader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleHeader overload with an int and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_retrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_retrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RetrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_retrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, int a, IntPtr native_ap)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? ap = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_ap, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (a, ap));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleHeader", "(ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", "GetRetrieveArticleHeader_ILorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleHeader (int a, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? ap)
		{
			// The try block guarantees GC.KeepAlive on ap.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue ((ap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ap).Handle);
				// Key (ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;: an int,
				// then an ArticlePointer, returning a Reader.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(ILorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (ap);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleHeader overload that takes an article id string.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleHeader_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveArticleHeader_Ljava_lang_String_ == null)
				cb_retrieveArticleHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveArticleHeader_Ljava_lang_String_);
			return cb_retrieveArticleHeader_Ljava_lang_String_;
		}

		static IntPtr n_RetrieveArticleHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (articleId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveArticleHeader", "(Ljava/lang/String;)Ljava/io/Reader;", "GetRetrieveArticleHeader_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleHeader (string? articleId)
		{
			// Creates the Java string for articleId; it is deleted once the call returns or
			// throws.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_articleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(Ljava/lang/String;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleHeader overload with an article id and an
		/// ArticleInfo.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		static IntPtr n_RetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (articleId, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("retrieveArticleHeader", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", "GetRetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleHeader (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// Only the string needs a local reference; the ArticleInfo handle is borrowed from the
			// managed peer.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// Returns a BufferedReader; a null literal for the second argument would be
				// ambiguous with the ArticlePointer overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleHeader overload with an article id and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_retrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (articleId, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleHeader", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", "GetRetrieveArticleHeader_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleHeader (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The temporary string is paired with the DeleteLocalRef in finally.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// The ArticlePointer signature yields a plain Reader, unlike the ArticleInfo form.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleHeader overload taking a long.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_J;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleHeader_JHandler ()
		{
			if (cb_retrieveArticleHeader_J == null)
				cb_retrieveArticleHeader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_RetrieveArticleHeader_J);
			return cb_retrieveArticleHeader_J;
		}

		static IntPtr n_RetrieveArticleHeader_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (articleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("retrieveArticleHeader", "(J)Ljava/io/BufferedReader;", "GetRetrieveArticleHeader_JHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleHeader (long articleNumber)
		{
			// A long needs no JNI reference, so there is no try/finally here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (articleNumber);
			// (J)Ljava/io/BufferedReader;: selected for long arguments such as 42L.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(J)Ljava/io/BufferedReader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleHeader overload with a long and an ArticleInfo.
		/// </summary>
		static Delegate cb_retrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_retrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_retrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_RetrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_retrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_;
		}

		static IntPtr n_RetrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, long articleNumber, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleHeader (articleNumber, pointer));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleHeader' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("retrieveArticleHeader", "(JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", "GetRetrieveArticleHeader_JLorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleHeader (long articleNumber, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// The try exists only so that pointer is kept alive through the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (articleNumber);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// Key (JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;: a long
				// and an ArticleInfo in, a BufferedReader out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleHeader.(JLorg/apache/commons/net/nntp/ArticleInfo;)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleInfo overload with one int.
		/// </summary>
		static Delegate cb_retrieveArticleInfo_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleInfo_IHandler ()
		{
			if (cb_retrieveArticleInfo_I == null)
				cb_retrieveArticleInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RetrieveArticleInfo_I);
			return cb_retrieveArticleInfo_I;
		}

		/// <summary>
		/// Forwards the int lowArticleNumber unchanged to the virtual RetrieveArticleInfo(int).
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleInfo_I (IntPtr jnienv, IntPtr native__this, int lowArticleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleInfo (lowArticleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleInfo", "(I)Ljava/io/Reader;", "GetRetrieveArticleInfo_IHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleInfo (int lowArticleNumber)
		{
			// The single int goes into slot 0; no references are created.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lowArticleNumber);
			// (I)Ljava/io/Reader;: one int and a Reader result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleInfo.(I)Ljava/io/Reader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveArticleInfo overload with two ints.
		/// </summary>
		static Delegate cb_retrieveArticleInfo_II;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveArticleInfo_IIHandler ()
		{
			if (cb_retrieveArticleInfo_II == null)
				cb_retrieveArticleInfo_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_RetrieveArticleInfo_II);
			return cb_retrieveArticleInfo_II;
		}

		/// <summary>
		/// _JniMarshal_PPII_L carries two 32-bit ints after the pointers, and both pass through
		/// unchanged.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveArticleInfo_II (IntPtr jnienv, IntPtr native__this, int lowArticleNumber, int highArticleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleInfo (lowArticleNumber, highArticleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveArticleInfo", "(II)Ljava/io/Reader;", "GetRetrieveArticleInfo_IIHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveArticleInfo (int lowArticleNumber, int highArticleNumber)
		{
			// Overload example: RetrieveArticleInfo(5, 10) binds here, since both are ints.
			// RetrieveArticleInfo(5, 10L) cannot use this overload, because 10L does not convert
			// to int, so it goes to the (long, long) overload instead.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lowArticleNumber);
			__args [1] = new JniArgumentValue (highArticleNumber);
			// (II)Ljava/io/Reader;: low then high, as two ints, returning a Reader. No ordering
			// check is made here.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleInfo.(II)Ljava/io/Reader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleInfo overload with one long.
		/// </summary>
		static Delegate cb_retrieveArticleInfo_J;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleInfo_JHandler ()
		{
			if (cb_retrieveArticleInfo_J == null)
				cb_retrieveArticleInfo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_RetrieveArticleInfo_J);
			return cb_retrieveArticleInfo_J;
		}

		static IntPtr n_RetrieveArticleInfo_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleInfo (articleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleInfo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("retrieveArticleInfo", "(J)Ljava/io/BufferedReader;", "GetRetrieveArticleInfo_JHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleInfo (long articleNumber)
		{
			// A long argument needs no reference and no cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (articleNumber);
			// (J)Ljava/io/BufferedReader;: a single 64-bit number and a BufferedReader result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleInfo.(J)Ljava/io/BufferedReader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the retrieveArticleInfo overload with two longs.
		/// </summary>
		static Delegate cb_retrieveArticleInfo_JJ;
#pragma warning disable 0169
		static Delegate GetRetrieveArticleInfo_JJHandler ()
		{
			if (cb_retrieveArticleInfo_JJ == null)
				cb_retrieveArticleInfo_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_L) n_RetrieveArticleInfo_JJ);
			return cb_retrieveArticleInfo_JJ;
		}

		/// <summary>
		/// Both longs pass through as plain values to the virtual two-long RetrieveArticleInfo.
		/// </summary>
		static IntPtr n_RetrieveArticleInfo_JJ (IntPtr jnienv, IntPtr native__this, long lowArticleNumber, long highArticleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveArticleInfo (lowArticleNumber, highArticleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveArticleInfo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("retrieveArticleInfo", "(JJ)Ljava/io/BufferedReader;", "GetRetrieveArticleInfo_JJHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveArticleInfo (long lowArticleNumber, long highArticleNumber)
		{
			// Two stack slots: lowArticleNumber first, highArticleNumber second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lowArticleNumber);
			__args [1] = new JniArgumentValue (highArticleNumber);
			// (JJ)Ljava/io/BufferedReader;: the bounds reach Java in that order, and nothing here
			// checks that they are in order.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveArticleInfo.(JJ)Ljava/io/BufferedReader;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveHeader overload taking a string a and an int b.
		/// </summary>
		static Delegate cb_retrieveHeader_Ljava_lang_String_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveHeader_Ljava_lang_String_IHandler ()
		{
			if (cb_retrieveHeader_Ljava_lang_String_I == null)
				cb_retrieveHeader_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RetrieveHeader_Ljava_lang_String_I);
			return cb_retrieveHeader_Ljava_lang_String_I;
		}

		/// <summary>
		/// _JniMarshal_PPLI_L: the string reference comes before the int, matching the a, b order
		/// of the callback.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveHeader_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_a, int b)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a = global::Android.Runtime.JNIEnv.GetString (native_a, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveHeader (a, b));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveHeader", "(Ljava/lang/String;I)Ljava/io/Reader;", "GetRetrieveHeader_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveHeader (string? a, int b)
		{
			// The Java string for a is deleted in the finally block.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewString (a);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_a);
				__args [1] = new JniArgumentValue (b);
				// (Ljava/lang/String;I)Ljava/io/Reader;: a String then an int, returning a Reader.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveHeader.(Ljava/lang/String;I)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete retrieveHeader overload with a header name and two ints.
		/// </summary>
		static Delegate cb_retrieveHeader_Ljava_lang_String_II;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRetrieveHeader_Ljava_lang_String_IIHandler ()
		{
			if (cb_retrieveHeader_Ljava_lang_String_II == null)
				cb_retrieveHeader_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_RetrieveHeader_Ljava_lang_String_II);
			return cb_retrieveHeader_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts header and passes both ints unchanged to the virtual three-argument
		/// RetrieveHeader.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_RetrieveHeader_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_header, int lowArticleNumber, int highArticleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? header = global::Android.Runtime.JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveHeader (header, lowArticleNumber, highArticleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveHeader' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("retrieveHeader", "(Ljava/lang/String;II)Ljava/io/Reader;", "GetRetrieveHeader_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Java.IO.Reader? RetrieveHeader (string? header, int lowArticleNumber, int highArticleNumber)
		{
			// Only header needs a reference; the two ints are copied into the slots.
			IntPtr native_header = global::Android.Runtime.JNIEnv.NewString (header);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_header);
				__args [1] = new JniArgumentValue (lowArticleNumber);
				__args [2] = new JniArgumentValue (highArticleNumber);
				// (Ljava/lang/String;II)Ljava/io/Reader;: header, low and high in that order.
				// RetrieveHeader("Subject", 1, 5) lands here, while RetrieveHeader("Subject", 1L,
				// 5L) lands on the (JJ) overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveHeader.(Ljava/lang/String;II)Ljava/io/Reader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_header);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveHeader overload with a header name and a long.
		/// </summary>
		static Delegate cb_retrieveHeader_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetRetrieveHeader_Ljava_lang_String_JHandler ()
		{
			if (cb_retrieveHeader_Ljava_lang_String_J == null)
				cb_retrieveHeader_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_RetrieveHeader_Ljava_lang_String_J);
			return cb_retrieveHeader_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts header and forwards it with the unchanged long to the virtual
		/// RetrieveHeader(string, long).
		/// </summary>
		static IntPtr n_RetrieveHeader_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_header, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? header = global::Android.Runtime.JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveHeader (header, articleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("retrieveHeader", "(Ljava/lang/String;J)Ljava/io/BufferedReader;", "GetRetrieveHeader_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveHeader (string? header, long articleNumber)
		{
			// The temporary Java header string is released in finally.
			IntPtr native_header = global::Android.Runtime.JNIEnv.NewString (header);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_header);
				__args [1] = new JniArgumentValue (articleNumber);
				// (Ljava/lang/String;J)Ljava/io/BufferedReader;: a String and a long, returning a
				// BufferedReader.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveHeader.(Ljava/lang/String;J)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_header);
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveHeader overload with a header name and two longs.
		/// </summary>
		static Delegate cb_retrieveHeader_Ljava_lang_String_JJ;
#pragma warning disable 0169
		static Delegate GetRetrieveHeader_Ljava_lang_String_JJHandler ()
		{
			if (cb_retrieveHeader_Ljava_lang_String_JJ == null)
				cb_retrieveHeader_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_L) n_RetrieveHeader_Ljava_lang_String_JJ);
			return cb_retrieveHeader_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// _JniMarshal_PPLJJ_L: one string reference and two longs after the pointers; only the
		/// string is converted.
		/// </summary>
		static IntPtr n_RetrieveHeader_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_header, long lowArticleNumber, long highArticleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? header = global::Android.Runtime.JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetrieveHeader (header, lowArticleNumber, highArticleNumber));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='retrieveHeader' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("retrieveHeader", "(Ljava/lang/String;JJ)Ljava/io/BufferedReader;", "GetRetrieveHeader_Ljava_lang_String_JJHandler")]
		public virtual unsafe global::Java.IO.BufferedReader? RetrieveHeader (string? header, long lowArticleNumber, long highArticleNumber)
		{
			// Creates the header string for this call; the finally block deletes it.
			IntPtr native_header = global::Android.Runtime.JNIEnv.NewString (header);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_header);
				__args [1] = new JniArgumentValue (lowArticleNumber);
				__args [2] = new JniArgumentValue (highArticleNumber);
				// (Ljava/lang/String;JJ)Ljava/io/BufferedReader;: the header in slot 0, the low
				// bound in slot 1 and the high bound in slot 2.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveHeader.(Ljava/lang/String;JJ)Ljava/io/BufferedReader;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_header);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete selectArticle overload taking an int. Each selectArticle
		/// overload returns a boolean.
		/// </summary>
		static Delegate cb_selectArticle_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSelectArticle_IHandler ()
		{
			if (cb_selectArticle_I == null)
				cb_selectArticle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SelectArticle_I);
			return cb_selectArticle_I;
		}

		/// <summary>
		/// Passes a unchanged to the virtual SelectArticle(int) and returns its bool to Java.
		/// </summary>
		[global::System.Obsolete]
		static bool n_SelectArticle_I (IntPtr jnienv, IntPtr native__this, int a)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SelectArticle (a);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("selectArticle", "(I)Z", "GetSelectArticle_IHandler")]
		public virtual unsafe bool SelectArticle (int a)
		{
			// SelectArticle(3) binds here because 3 is an int; SelectArticle(3L) binds to the (J)
			// overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (a);
			// (I)Z: an int in and a boolean out, returned as a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the obsolete selectArticle overload with an int and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_selectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSelectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_selectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_selectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SelectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_selectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static bool n_SelectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, int a, IntPtr native_ap)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? ap = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_ap, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectArticle (a, ap);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("selectArticle", "(ILorg/apache/commons/net/nntp/ArticlePointer;)Z", "GetSelectArticle_ILorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe bool SelectArticle (int a, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? ap)
		{
			// The try only guarantees the KeepAlive on ap; the int needs no cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue ((ap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ap).Handle);
				// (ILorg/apache/commons/net/nntp/ArticlePointer;)Z: the raw ap handle, or zero,
				// sits in slot 1, and the result is a boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(ILorg/apache/commons/net/nntp/ArticlePointer;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (ap);
			}
		}

		/// <summary>
		/// Delegate cache for the selectArticle overload that takes an article id string.
		/// </summary>
		static Delegate cb_selectArticle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectArticle_Ljava_lang_String_Handler ()
		{
			if (cb_selectArticle_Ljava_lang_String_ == null)
				cb_selectArticle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectArticle_Ljava_lang_String_);
			return cb_selectArticle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the article id and returns the override's bool directly as the JNI boolean.
		/// </summary>
		static bool n_SelectArticle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SelectArticle (articleId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectArticle", "(Ljava/lang/String;)Z", "GetSelectArticle_Ljava_lang_String_Handler")]
		public virtual unsafe bool SelectArticle (string? articleId)
		{
			// The Java articleId string is created here and deleted in finally.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_articleId);
				// (Ljava/lang/String;)Z. SelectArticle(null) does not compile, because null fits
				// this overload and both single-object overloads below; a typed null selects one
				// of them.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
			}
		}

		/// <summary>
		/// Delegate cache for the selectArticle overload with an article id and an ArticleInfo.
		/// </summary>
		static Delegate cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetSelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		/// <summary>
		/// Resolves the string and the ArticleInfo peer without taking over either reference, then
		/// calls the virtual two-argument SelectArticle.
		/// </summary>
		static bool n_SelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectArticle (articleId, pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("selectArticle", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Z", "GetSelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe bool SelectArticle (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// Only the string gets a temporary reference; the ArticleInfo is passed by its
			// existing handle.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Z: a boolean
				// result, with the ArticleInfo passed to Java by handle.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticleInfo;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete selectArticle overload with an article id and an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_selectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static bool n_SelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_articleId, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? articleId = global::Android.Runtime.JNIEnv.GetString (native_articleId, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectArticle (articleId, pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("selectArticle", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Z", "GetSelectArticle_Ljava_lang_String_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe bool SelectArticle (string? articleId, global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// Temporary string for articleId, released in finally alongside the KeepAlive on
			// pointer.
			IntPtr native_articleId = global::Android.Runtime.JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_articleId);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// This signature differs from the ArticleInfo form only in the type of the second
				// parameter.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(Ljava/lang/String;Lorg/apache/commons/net/nntp/ArticlePointer;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_articleId);
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the selectArticle overload taking a long.
		/// </summary>
		static Delegate cb_selectArticle_J;
#pragma warning disable 0169
		static Delegate GetSelectArticle_JHandler ()
		{
			if (cb_selectArticle_J == null)
				cb_selectArticle_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_SelectArticle_J);
			return cb_selectArticle_J;
		}

		static bool n_SelectArticle_J (IntPtr jnienv, IntPtr native__this, long articleNumber)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SelectArticle (articleNumber);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("selectArticle", "(J)Z", "GetSelectArticle_JHandler")]
		public virtual unsafe bool SelectArticle (long articleNumber)
		{
			// A long argument creates no reference, so there is no cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (articleNumber);
			// (J)Z: a 64-bit number in and a boolean out.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(J)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the selectArticle overload with a long and an ArticleInfo.
		/// </summary>
		static Delegate cb_selectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetSelectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_selectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_selectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_Z) n_SelectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_selectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_;
		}

		static bool n_SelectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, long articleNumber, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectArticle (articleNumber, pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("selectArticle", "(JLorg/apache/commons/net/nntp/ArticleInfo;)Z", "GetSelectArticle_JLorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe bool SelectArticle (long articleNumber, global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// The try keeps pointer reachable until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (articleNumber);
				__args [1] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (JLorg/apache/commons/net/nntp/ArticleInfo;)Z: the long goes in slot 0 and the
				// ArticleInfo handle in slot 1.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(JLorg/apache/commons/net/nntp/ArticleInfo;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the selectArticle overload whose only argument is an ArticleInfo.
		/// </summary>
		static Delegate cb_selectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetSelectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_selectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_selectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_selectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		/// <summary>
		/// Resolves the ArticleInfo peer, a zero handle giving null, and forwards to the
		/// one-ArticleInfo overload.
		/// </summary>
		static bool n_SelectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectArticle (pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("selectArticle", "(Lorg/apache/commons/net/nntp/ArticleInfo;)Z", "GetSelectArticle_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe bool SelectArticle (global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// No strings here; the try exists only for the KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Lorg/apache/commons/net/nntp/ArticleInfo;)Z: a single ArticleInfo in and a
				// boolean out; a typed null such as (ArticleInfo?)null reaches this overload.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(Lorg/apache/commons/net/nntp/ArticleInfo;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete selectArticle overload whose only argument is an
		/// ArticlePointer.
		/// </summary>
		static Delegate cb_selectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSelectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_selectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_selectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_selectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static bool n_SelectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectArticle (pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectArticle' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("selectArticle", "(Lorg/apache/commons/net/nntp/ArticlePointer;)Z", "GetSelectArticle_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe bool SelectArticle (global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The try makes sure pointer stays reachable through the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Lorg/apache/commons/net/nntp/ArticlePointer;)Z: this overload is reached only
				// when the argument's static type is ArticlePointer.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectArticle.(Lorg/apache/commons/net/nntp/ArticlePointer;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the selectNewsgroup overload that takes only a group name.
		/// </summary>
		static Delegate cb_selectNewsgroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectNewsgroup_Ljava_lang_String_Handler ()
		{
			if (cb_selectNewsgroup_Ljava_lang_String_ == null)
				cb_selectNewsgroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectNewsgroup_Ljava_lang_String_);
			return cb_selectNewsgroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the newsgroup string and returns the override's bool to Java.
		/// </summary>
		static bool n_SelectNewsgroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newsgroup)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? newsgroup = global::Android.Runtime.JNIEnv.GetString (native_newsgroup, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SelectNewsgroup (newsgroup);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectNewsgroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectNewsgroup", "(Ljava/lang/String;)Z", "GetSelectNewsgroup_Ljava_lang_String_Handler")]
		public virtual unsafe bool SelectNewsgroup (string? newsgroup)
		{
			// The Java newsgroup string is created here and deleted in finally.
			IntPtr native_newsgroup = global::Android.Runtime.JNIEnv.NewString (newsgroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newsgroup);
				// (Ljava/lang/String;)Z: a String in and a boolean out.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectNewsgroup.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newsgroup);
			}
		}

		/// <summary>
		/// Delegate cache for the selectNewsgroup overload with a group name and a NewsgroupInfo.
		/// </summary>
		static Delegate cb_selectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_;
#pragma warning disable 0169
		static Delegate GetSelectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_Handler ()
		{
			if (cb_selectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_ == null)
				cb_selectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SelectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_);
			return cb_selectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_;
		}

		/// <summary>
		/// Converts the newsgroup string and the NewsgroupInfo peer, neither taking over the
		/// caller's references.
		/// </summary>
		static bool n_SelectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newsgroup, IntPtr native_info)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? newsgroup = global::Android.Runtime.JNIEnv.GetString (native_newsgroup, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_info becomes a null info passed to the managed override.
			global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo? info = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectNewsgroup (newsgroup, info);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectNewsgroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.commons.net.nntp.NewsgroupInfo']]"
		[Register ("selectNewsgroup", "(Ljava/lang/String;Lorg/apache/commons/net/nntp/NewsgroupInfo;)Z", "GetSelectNewsgroup_Ljava_lang_String_Lorg_apache_commons_net_nntp_NewsgroupInfo_Handler")]
		public virtual unsafe bool SelectNewsgroup (string? newsgroup, global::Org.Apache.Commons.Net.Nntp.NewsgroupInfo? info)
		{
			// Only the group name needs a new reference; info travels as its existing handle.
			IntPtr native_newsgroup = global::Android.Runtime.JNIEnv.NewString (newsgroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newsgroup);
				// A null info is sent as a zero handle, so Java receives null for the second
				// parameter.
				__args [1] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// (Ljava/lang/String;Lorg/apache/commons/net/nntp/NewsgroupInfo;)Z: a group name
				// and a NewsgroupInfo in, a boolean out.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectNewsgroup.(Ljava/lang/String;Lorg/apache/commons/net/nntp/NewsgroupInfo;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newsgroup);
				// Deletes the string reference and keeps info alive until this point, so its
				// handle stays valid for the whole call.
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument selectNextArticle callback.
		/// </summary>
		static Delegate cb_selectNextArticle;
#pragma warning disable 0169
		static Delegate GetSelectNextArticleHandler ()
		{
			if (cb_selectNextArticle == null)
				cb_selectNextArticle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SelectNextArticle);
			return cb_selectNextArticle;
		}

		static bool n_SelectNextArticle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SelectNextArticle ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectNextArticle' and count(parameter)=0]"
		[Register ("selectNextArticle", "()Z", "GetSelectNextArticleHandler")]
		public virtual unsafe bool SelectNextArticle ()
		{
			// ()Z: no parameters, so null replaces the argument buffer, and the boolean comes
			// straight back.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectNextArticle.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the selectNextArticle overload taking an ArticleInfo.
		/// </summary>
		static Delegate cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetSelectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		/// <summary>
		/// Resolves the ArticleInfo peer and forwards to the virtual
		/// SelectNextArticle(ArticleInfo).
		/// </summary>
		static bool n_SelectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectNextArticle (pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectNextArticle' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("selectNextArticle", "(Lorg/apache/commons/net/nntp/ArticleInfo;)Z", "GetSelectNextArticle_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe bool SelectNextArticle (global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// The try exists only for GC.KeepAlive on pointer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Lorg/apache/commons/net/nntp/ArticleInfo;)Z. SelectNextArticle(null) does not
				// compile, since null fits both this overload and the ArticlePointer one.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectNextArticle.(Lorg/apache/commons/net/nntp/ArticleInfo;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete selectNextArticle overload taking an ArticlePointer.
		/// </summary>
		static Delegate cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSelectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_selectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static bool n_SelectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectNextArticle (pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectNextArticle' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("selectNextArticle", "(Lorg/apache/commons/net/nntp/ArticlePointer;)Z", "GetSelectNextArticle_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe bool SelectNextArticle (global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The try keeps pointer reachable through the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Lorg/apache/commons/net/nntp/ArticlePointer;)Z: reached only with an
				// ArticlePointer-typed argument.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectNextArticle.(Lorg/apache/commons/net/nntp/ArticlePointer;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument selectPreviousArticle callback.
		/// </summary>
		static Delegate cb_selectPreviousArticle;
#pragma warning disable 0169
		static Delegate GetSelectPreviousArticleHandler ()
		{
			if (cb_selectPreviousArticle == null)
				cb_selectPreviousArticle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SelectPreviousArticle);
			return cb_selectPreviousArticle;
		}

		static bool n_SelectPreviousArticle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SelectPreviousArticle ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectPreviousArticle' and count(parameter)=0]"
		[Register ("selectPreviousArticle", "()Z", "GetSelectPreviousArticleHandler")]
		public virtual unsafe bool SelectPreviousArticle ()
		{
			// ()Z: no parameters and no cleanup; the Java boolean is returned as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectPreviousArticle.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the selectPreviousArticle overload taking an ArticleInfo.
		/// </summary>
		static Delegate cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_;
#pragma warning disable 0169
		static Delegate GetSelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_Handler ()
		{
			if (cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ == null)
				cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_);
			return cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_;
		}

		static bool n_SelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticleInfo> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectPreviousArticle (pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectPreviousArticle' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.ArticleInfo']]"
		[Register ("selectPreviousArticle", "(Lorg/apache/commons/net/nntp/ArticleInfo;)Z", "GetSelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticleInfo_Handler")]
		public virtual unsafe bool SelectPreviousArticle (global::Org.Apache.Commons.Net.Nntp.ArticleInfo? pointer)
		{
			// The try only ensures the KeepAlive on pointer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Lorg/apache/commons/net/nntp/ArticleInfo;)Z. A bare null argument would be
				// ambiguous with the ArticlePointer overload below, so it needs a typed null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectPreviousArticle.(Lorg/apache/commons/net/nntp/ArticleInfo;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (pointer);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete selectPreviousArticle overload taking an ArticlePointer.
		/// </summary>
		static Delegate cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_Handler ()
		{
			if (cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ == null)
				cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_);
			return cb_selectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_;
		}

		[global::System.Obsolete]
		static bool n_SelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointer)
		{
			global::Org.Apache.Commons.Net.Nntp.NNTPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.NNTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.ArticlePointer> (native_pointer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectPreviousArticle (pointer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPClient']/method[@name='selectPreviousArticle' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.nntp.ArticlePointer']]"
		[Obsolete ("deprecated")]
		[Register ("selectPreviousArticle", "(Lorg/apache/commons/net/nntp/ArticlePointer;)Z", "GetSelectPreviousArticle_Lorg_apache_commons_net_nntp_ArticlePointer_Handler")]
		public virtual unsafe bool SelectPreviousArticle (global::Org.Apache.Commons.Net.Nntp.ArticlePointer? pointer)
		{
			// The try exists so that the KeepAlive runs after the call, even when Java throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pointer).Handle);
				// (Lorg/apache/commons/net/nntp/ArticlePointer;)Z: the raw pointer handle, or
				// zero, in slot 0 and a boolean result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("selectPreviousArticle.(Lorg/apache/commons/net/nntp/ArticlePointer;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps pointer alive until Java has finished with its handle.
				global::System.GC.KeepAlive (pointer);
			}
		}

	}
}

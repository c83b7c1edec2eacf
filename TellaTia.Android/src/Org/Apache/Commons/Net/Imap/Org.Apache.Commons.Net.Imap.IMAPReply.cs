/*
 * Gives .NET access to the Java IMAPReply class: its status codes are compiled in as C# constants,
 * and its static helpers are forwarded across JNI. The string overloads marshal the line into a
 * temporary Java string, call the Java method chosen by its signature through `_members`, and free
 * that string in a `finally` block. The `int` overloads pass the value directly and need no
 * cleanup. Nothing is kept between calls, so the helpers can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Imap {
	[global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAPReply", DoNotGenerateAcw=true)]
	public sealed partial class IMAPReply : global::Java.Lang.Object {


		/// <summary>
		/// These constants are copied into callers at compile time, so reading them costs no JNI
		/// call. They stay correct only as long as they match the Java values.
		/// </summary>
		[global::Android.Runtime.Register ("BAD")]
		public const int Bad = (int) 2;


		/// <summary>
		/// `Cont` and `Partial` both equal 3, so code that compares a reply code against one of
		/// them also matches the other, and a `switch` cannot list both as separate cases.
		/// </summary>
		[global::Android.Runtime.Register ("CONT")]
		public const int Cont = (int) 3;


		[global::Android.Runtime.Register ("NO")]
		public const int No = (int) 1;


		/// <summary>
		/// `Ok` is 0, the default value of an `int`, so an unassigned code variable compares equal
		/// to `Ok`.
		/// </summary>
		[global::Android.Runtime.Register ("OK")]
		public const int Ok = (int) 0;


		[global::Android.Runtime.Register ("PARTIAL")]
		public const int Partial = (int) 3;

		/// <summary>
		/// All the static helpers below resolve their Java method IDs through this per-type cache,
		/// keyed by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPReply", typeof (IMAPReply));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		/// <param name="javaReference">For internal use by the Mono Android Platform.</param>
		/// <param name="transfer">For internal use by the Mono Android Platform.</param>
		internal IMAPReply (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='getReplyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getReplyCode", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetReplyCode (string? line)
		{
			// A null `line` becomes a null Java reference. How the Java method treats that is up
			// to the Java side, and any exception it throws reaches the caller.
			var native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				// The `(Ljava/lang/String;)I` signature picks the static Java method that takes a
				// `String` and returns an `int`, which comes back directly as a C# `int`.
				return _members.StaticMethods.InvokeInt32Method ("getReplyCode.(Ljava/lang/String;)I", __args);
			} finally {
				// Freeing the temporary string in `finally` keeps repeated parsing of reply lines
				// from leaking JNI local references.
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='getUntaggedReplyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUntaggedReplyCode", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetUntaggedReplyCode (string? line)
		{
			var native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				// Same marshaling as `GetReplyCode`; only the Java method name in the key differs.
				return _members.StaticMethods.InvokeInt32Method ("getUntaggedReplyCode.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='isContinuation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isContinuation", "(I)Z", "")]
		public static unsafe bool IsContinuation (int replyCode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An `int` goes by value in the JNI argument slot, so unlike the string overload this
			// one has no `try`/`finally` and nothing to release.
			__args [0] = new JniArgumentValue (replyCode);
			return _members.StaticMethods.InvokeBooleanMethod ("isContinuation.(I)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='isContinuation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isContinuation", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsContinuation (string? line)
		{
			// This overload differs from the `int` one only by its `(Ljava/lang/String;)Z`
			// signature. Passing a string literal or a `string` variable selects this one.
			var native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				return _members.StaticMethods.InvokeBooleanMethod ("isContinuation.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='isSuccess' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isSuccess", "(I)Z", "")]
		public static unsafe bool IsSuccess (int replyCode)
		{
			// The `int` is passed directly, and the JNI boolean result converts straight to a C#
			// `bool`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (replyCode);
			return _members.StaticMethods.InvokeBooleanMethod ("isSuccess.(I)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='isUntagged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isUntagged", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsUntagged (string? line)
		{
			var native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				// The `Z` return type in the signature maps to the Java `boolean`, returned here
				// as a .NET `bool`.
				return _members.StaticMethods.InvokeBooleanMethod ("isUntagged.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPReply']/method[@name='literalCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("literalCount", "(Ljava/lang/String;)I", "")]
		public static unsafe int LiteralCount (string? line)
		{
			var native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				// The Java `int` result is returned unchanged, so whatever sentinel value the Java
				// method uses reaches the caller as is.
				return _members.StaticMethods.InvokeInt32Method ("literalCount.(Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

	}
}

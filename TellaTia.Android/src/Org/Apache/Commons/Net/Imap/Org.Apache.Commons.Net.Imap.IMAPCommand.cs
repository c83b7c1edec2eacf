/*
 * Exposes the constants of the Java IMAPCommand enum to .NET and forwards its helper methods
 * across JNI. Each static property reads the Java static field of the same name through the shared
 * `_members` lookup cache and wraps the returned reference in an `IMAPCommand` peer. `GetCommand`,
 * `GetIMAPCommand`, `ValueOf` and `Values` call the Java methods named by their JNI signature
 * strings, then turn the results into .NET strings, peers or arrays. No call needs another to run
 * first, because `_members` is set up when the type is initialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Imap {
	[global::Android.Runtime.Register ("org/apache/commons/net/imap/IMAPCommand", DoNotGenerateAcw=true)]
	public sealed partial class IMAPCommand : global::Java.Lang.Enum {


		/// <summary>
		/// The `Register` name ties this property to the Java static field `APPEND`, so binding
		/// tools and the runtime can match the managed member to its Java counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("APPEND")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Append {
			// The lookup key is the field name, a dot, then the field's JNI type descriptor.
			// `GetObjectValue` returns a new local reference, and `TransferLocalRef` hands its
			// ownership to the wrapper, so the caller must not delete it. Each read performs this
			// lookup again rather than caching a managed field.
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("APPEND.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("AUTHENTICATE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Authenticate {
			// This follows the same pattern as `Append`. The field name inside the string must
			// match the Java constant exactly, because a misspelled name is only detected at run
			// time, when the property is first read.
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("AUTHENTICATE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("CAPABILITY")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Capability {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("CAPABILITY.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("CHECK")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Check {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("CHECK.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("CLOSE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Close {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("CLOSE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("COPY")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Copy {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("COPY.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("CREATE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Create {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("CREATE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("DELETE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Delete {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("DELETE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("EXAMINE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Examine {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("EXAMINE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("EXPUNGE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Expunge {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("EXPUNGE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("FETCH")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Fetch {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("FETCH.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("LIST")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? List {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("LIST.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("LOGIN")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Login {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("LOGIN.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("LOGOUT")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Logout {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("LOGOUT.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("LSUB")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Lsub {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("LSUB.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("NOOP")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Noop {
			// The `!` only silences the nullable warning here; the declared return type stays
			// nullable, so callers still see `IMAPCommand?`.
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("NOOP.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("RENAME")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Rename {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("RENAME.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("SEARCH")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Search {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("SEARCH.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("SELECT")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Select {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("SELECT.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("STARTTLS")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Starttls {
			// Only the string key distinguishes these getters. When adding a constant, copy both
			// the `Register` name and the `NAME.Lorg/apache/commons/net/imap/IMAPCommand;` key so
			// they agree.
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("STARTTLS.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("STATUS")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Status {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("STATUS.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("STORE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Store {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("STORE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("SUBSCRIBE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Subscribe {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("SUBSCRIBE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("UID")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Uid {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("UID.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("UNSUBSCRIBE")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Unsubscribe {
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("UNSUBSCRIBE.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}


		[global::Android.Runtime.Register ("XOAUTH")]
		public static global::Org.Apache.Commons.Net.Imap.IMAPCommand? Xoauth {
			// Like the other getters, this returns a peer for the Java object stored in the static
			// field. It does not build a new command value.
			get { return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (_members.StaticFields.GetObjectValue ("XOAUTH.Lorg/apache/commons/net/imap/IMAPCommand;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// `_members` is the single per-type cache of the JNI class reference and of field and
		/// method IDs, resolved by name plus signature. Every static field read, every static call
		/// and the instance call below go through it, so it must be initialized before any of them
		/// run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/imap/IMAPCommand", typeof (IMAPCommand));

		internal static new IntPtr class_ref {
			get {
				// This is the JNI class handle held by `_members`, exposed internally for code
				// that needs the raw `jclass` of `IMAPCommand`.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's `_members` makes the `Java.Lang.Object` base route its member
			// lookups through the `IMAPCommand` class rather than a base class.
			get { return _members; }
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares a call's target against this class handle to decide how to
			// dispatch it. It therefore has to be this exact Java class, not a superclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed counterpart of `ThresholdClass`. Both must describe the same
			// type for the base class's dispatch decision to be consistent.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>For internal use by the Mono Android Platform.</summary>
		/// <param name="javaReference">For internal use by the Mono Android Platform.</param>
		/// <param name="transfer">For internal use by the Mono Android Platform.</param>
		internal IMAPCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPCommand']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.imap.IMAPCommand']]"
		[Register ("getCommand", "(Lorg/apache/commons/net/imap/IMAPCommand;)Ljava/lang/String;", "")]
		public static unsafe string GetCommand (global::Org.Apache.Commons.Net.Imap.IMAPCommand? command)
		{
			// The `try`/`finally` guarantees `GC.KeepAlive` runs even when the Java call throws.
			try {
				// One stack slot holds the single JNI argument. It lives only for this call, so no
				// heap allocation or cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `command` is passed to Java as a null reference (`IntPtr.Zero`).
				// Otherwise the peer's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) command) == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// The signature string selects the static Java `getCommand` overload that takes an
				// `IMAPCommand` and returns a `String`.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand.(Lorg/apache/commons/net/imap/IMAPCommand;)Ljava/lang/String;", __args);
				// `GetString` copies the Java string into a .NET string and, under
				// `TransferLocalRef`, releases the local reference the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeping `command` reachable until after the call stops the GC from collecting
				// the wrapper, and with it possibly the handle passed in `__args`, while Java is
				// still using it.
				GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPCommand']/method[@name='getIMAPCommand' and count(parameter)=0]"
		[Register ("getIMAPCommand", "()Ljava/lang/String;", "")]
		public unsafe string GetIMAPCommand ()
		{
			// There are no arguments, so `null` is passed. The method is invoked virtually on this
			// object's Java instance, so a constant-specific Java override runs if one exists. The
			// returned local reference is converted and released by `GetString`.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getIMAPCommand.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPCommand']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPCommand;", "")]
		public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPCommand? ValueOf (string? name)
		{
			// `NewString` creates a Java string local reference from `name`. This method owns that
			// reference and must free it.
			var native_name = JNIEnv.NewString (name);
			// The `finally` below frees `native_name` whether `valueOf` returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// This is the standard Java enum `valueOf`: a name that matches no constant, or a
				// null name, makes the Java side throw, and that exception reaches the .NET
				// caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/imap/IMAPCommand;", __args);
				// Unlike the property getters there is no `!` here, so a null result passes
				// straight through as null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Imap.IMAPCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in `finally` keeps repeated calls from filling the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.imap']/class[@name='IMAPCommand']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/apache/commons/net/imap/IMAPCommand;", "")]
		public static unsafe global::Org.Apache.Commons.Net.Imap.IMAPCommand?[]? Values ()
		{
			// Java's `values()` returns a fresh array of every constant in declaration order.
			// `GetArray` copies it into a new managed `IMAPCommand?[]` and releases the Java array
			// reference, so changing the result affects neither Java nor later calls.
			return (global::Org.Apache.Commons.Net.Imap.IMAPCommand?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/commons/net/imap/IMAPCommand;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Imap.IMAPCommand));
		}

	}
}

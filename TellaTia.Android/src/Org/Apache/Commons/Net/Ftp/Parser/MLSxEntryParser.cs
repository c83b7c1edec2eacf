/*
 * Exposes the Java MLSxEntryParser class to managed code. It offers a constructor that creates a
 * new Java instance, a static Instance getter, static ParseEntry and ParseGMTdateTime helpers, and
 * an overridable ParseFTPEntry. Every call takes the same path: string arguments become Java local
 * references, the call goes through the shared _members table by a "name.signature" id, any
 * returned object is wrapped with TransferLocalRef, and argument references are freed in finally.
 * ParseFTPEntry is bridged both ways. Managed callers reach Java through virtual dispatch, and
 * Java reaches a managed override through n_ParseFTPEntry_Ljava_lang_String_, whose delegate is
 * created once and cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MLSxEntryParser']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/MLSxEntryParser", DoNotGenerateAcw=true)]
	public class MLSxEntryParser : global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl {
		/// <summary>
		/// Member table keyed by the Java class name; every static and instance call below resolves
		/// its method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/MLSxEntryParser", typeof (MLSxEntryParser));

		/// <summary>
		/// The new modifier hides the base class's class_ref, so this type reports its own Java
		/// class instead of the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike an interface invoker, this is the declared Java class taken from _members,
			// not the runtime class of a particular object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; the handle and its ownership mode go straight to
		/// the base class.
		/// </summary>
		protected MLSxEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MLSxEntryParser']/constructor[@name='MLSxEntryParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MLSxEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: start creation with the "()V" signature and GetType(), attach the
			// returned local reference to this peer, then finish construction. Passing GetType()
			// means a managed subclass is described by its own type, not by MLSxEntryParser.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Org.Apache.Commons.Net.Ftp.Parser.MLSxEntryParser Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MLSxEntryParser']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lorg/apache/commons/net/ftp/parser/MLSxEntryParser;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and _members
				// resolves the method by this exact text.
				const string __id = "getInstance.()Lorg/apache/commons/net/ftp/parser/MLSxEntryParser;";
				// The finally block is empty because getInstance takes no arguments, so there are
				// no local references to release.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Each read of Instance makes a new call to getInstance; whether the same Java
					// object comes back depends on that Java method.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.MLSxEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MLSxEntryParser']/method[@name='parseEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "")]
		public static unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseEntry (string? entry)
		{
			const string __id = "parseEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			// Copies entry into a Java string local reference, which the finally block frees even
			// if the Java call throws.
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Static invocation, so no receiver object is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null Java result comes back as a null FTPFile, which is why the return type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of parseFTPEntry, named in the Register
		/// attribute on ParseFTPEntry.
		/// </summary>
		static Delegate? cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			if (cb_parseFTPEntry_Ljava_lang_String_ is null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java dispatches parseFTPEntry onto a managed peer. It wraps the
		/// receiver and entry without taking ownership, calls the managed ParseFTPEntry (an
		/// override if present), and returns the FTPFile as a new local reference.
		/// </summary>
		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.MLSxEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.MLSxEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MLSxEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? entry)
		{
			// Same id format as the static helpers, but this method resolves as an instance
			// method.
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Virtual invocation, so Java dispatches on the receiver's actual class and a Java
				// subclass's override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='MLSxEntryParser']/method[@name='parseGMTdateTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseGMTdateTime", "(Ljava/lang/String;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar? ParseGMTdateTime (string? timestamp)
		{
			// Follows the same pattern as ParseEntry. The timestamp text is passed unchanged, and
			// the parsed Calendar, or null, comes back wrapped.
			const string __id = "parseGMTdateTime.(Ljava/lang/String;)Ljava/util/Calendar;";
			IntPtr native_timestamp = JNIEnv.NewString (timestamp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_timestamp);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_timestamp);
			}
		}

	}
}

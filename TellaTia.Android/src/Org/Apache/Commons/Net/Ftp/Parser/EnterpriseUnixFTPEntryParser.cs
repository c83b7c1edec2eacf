/*
 * Exposes a Java parser for FTP directory-listing entries to .NET by forwarding calls through JNI.
 * A managed caller constructs it, which creates the backing Java object, and then calls
 * ParseFTPEntry. That call marshals the string, invokes the Java method and wraps the returned
 * FTPFile. In the other direction, Java reaches a managed override through the delegate handed out
 * by the handler method named in the Register attribute, and that delegate unpacks the JNI handles
 * and forwards to ParseFTPEntry. Every constructor and method lookup goes through the one static
 * _members table keyed by the Java class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/EnterpriseUnixFTPEntryParser", DoNotGenerateAcw=true)]
	public class EnterpriseUnixFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl {

		/// <summary>
		/// JNI member cache shared by every instance. The class name must match the Register
		/// attribute on the class, or constructor and method lookups resolve against the wrong Java
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/EnterpriseUnixFTPEntryParser", typeof (EnterpriseUnixFTPEntryParser));

		internal static IntPtr class_ref {
			// Raw handle of the Java class, read from the shared member table for other code in
			// the assembly.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes ownership of the JNI reference.
		/// </summary>
		protected EnterpriseUnixFTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegate created on first request and then reused for every later registration.
		/// </summary>
		static Delegate? cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ParseFTPEntry, so the runtime can fetch the delegate
		/// that lets Java call a managed override.
		/// </summary>
		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			if (cb_parseFTPEntry_Ljava_lang_String_ == null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It finds the wrapper for the Java this and converts the Java
		/// string without taking ownership of either reference. It then calls the managed
		/// ParseFTPEntry, which may be a subclass override, and returns a fresh local reference to
		/// the result for Java to own.
		/// </summary>
		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			Org.Apache.Commons.Net.Ftp.Parser.EnterpriseUnixFTPEntryParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.Parser.EnterpriseUnixFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='EnterpriseUnixFTPEntryParser']/constructor[@name='EnterpriseUnixFTPEntryParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EnterpriseUnixFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A non-zero handle means this instance is being bound to a Java object that already
			// exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Construction has three steps. Start yields the Java object for the runtime type,
			// SetHandle binds this wrapper to it and takes the local reference, and Finish
			// completes construction for the now-bound instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/class[@name='EnterpriseUnixFTPEntryParser']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile ParseFTPEntry (string? entry)
		{
			// Java method name plus JNI signature, used as the lookup key in the member cache.
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			// Creates a local JNI reference for the argument string; the finally block below frees
			// it.
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Virtual invocation, so an override of parseFTPEntry in a Java subclass is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument's local reference on every path, including when the Java call
				// throws, so repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

	}
}

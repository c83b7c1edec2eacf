/*
 * Wraps a Java abstract class that parses FTP directory listings so that .NET code can call it and
 * subclass it. Calls from C# go through `_members`, which invokes the Java methods and converts
 * lists, readers and strings to JNI references. Calls from Java into a C# subclass go the other
 * way. Each `Register` attribute names a `Get…Handler` method. That method lazily builds a
 * delegate over a static `n_` method, which finds the managed peer and calls the overridable
 * method. The invoker class below serves Java instances with no managed subclass by forwarding the
 * abstract `ParseFTPEntry` back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileEntryParserImpl']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPFileEntryParserImpl", DoNotGenerateAcw=true)]
	public abstract class FTPFileEntryParserImpl : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser {
	/// <summary>
	/// Per-class JNI lookup state: the Java class reference and cached method ids. Every invocation
	/// and every threshold property below reads from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPFileEntryParserImpl", typeof (FTPFileEntryParserImpl));


		/// <summary>
		/// Raw JNI handle of the Java class; `new` hides the member of the same name on the base
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, this lets the runtime tell this exact type apart from
		/// managed subclasses when it chooses how to dispatch a Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` decides whether this wrapper takes
		/// ownership of `javaReference` or leaves it with the caller.
		/// </summary>
		protected FTPFileEntryParserImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the handler is first requested; after that the same delegate is
		/// returned on every request.
		/// </summary>
		static Delegate cb_preParse_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the `Register` attribute of `PreParse`, so Java calls to
		/// `preParse` on a managed subclass are routed to `n_PreParse_Ljava_util_List_`.
		/// </summary>
		static Delegate GetPreParse_Ljava_util_List_Handler ()
		{
			if (cb_preParse_Ljava_util_List_ == null)
				cb_preParse_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PreParse_Ljava_util_List_);
			return cb_preParse_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both incoming references stay owned by Java
		/// (`DoNotTransfer`). The result goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_PreParse_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_original)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_original, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch happens here, so a C# override of `PreParse` runs instead of the
			// Java method.
			var __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PreParse (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileEntryParserImpl']/method[@name='preParse' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("preParse", "(Ljava/util/List;)Ljava/util/List;", "GetPreParse_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? PreParse (global::System.Collections.Generic.IList<string>? original)
		{
			// The list becomes a local JNI reference. The `finally` block deletes it even if the
			// Java call throws, so local references do not pile up.
			IntPtr native_original = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (original);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_original);
				// The key is the Java method name plus its JNI signature, and it must match the
				// Java declaration exactly for the method lookup to succeed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("preParse.(Ljava/util/List;)Ljava/util/List;", this, __args);
				// `TransferLocalRef` hands the returned local reference to the wrapper, so this
				// method does not delete it.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed list reachable until the Java call has finished.
				global::System.GC.KeepAlive (original);
				JNIEnv.DeleteLocalRef (native_original);
			}
		}

		static Delegate cb_readNextEntry_Ljava_io_BufferedReader_;
#pragma warning disable 0169
		static Delegate GetReadNextEntry_Ljava_io_BufferedReader_Handler ()
		{
			if (cb_readNextEntry_Ljava_io_BufferedReader_ == null)
				cb_readNextEntry_Ljava_io_BufferedReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadNextEntry_Ljava_io_BufferedReader_);
			return cb_readNextEntry_Ljava_io_BufferedReader_;
		}

		/// <summary>
		/// Reverse path for `readNextEntry`: the reader is wrapped without taking ownership, and
		/// the returned .NET string becomes a new Java string for the caller.
		/// </summary>
		static IntPtr n_ReadNextEntry_Ljava_io_BufferedReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reader)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.BufferedReader? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (native_reader, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.ReadNextEntry (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileEntryParserImpl']/method[@name='readNextEntry' and count(parameter)=1 and parameter[1][@type='java.io.BufferedReader']]"
		[Register ("readNextEntry", "(Ljava/io/BufferedReader;)Ljava/lang/String;", "GetReadNextEntry_Ljava_io_BufferedReader_Handler")]
		public virtual unsafe string? ReadNextEntry (global::Java.IO.BufferedReader? reader)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reader is passed as a zero handle, which Java sees as null. Otherwise the
				// reader's own handle is used, so unlike `PreParse` there is no temporary
				// reference to delete.
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readNextEntry.(Ljava/io/BufferedReader;)Ljava/lang/String;", this, __args);
				// Converts the Java string into a .NET string and releases the local reference
				// that came with it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the reader wrapper alive until after the call, because only its raw handle
				// was passed.
				global::System.GC.KeepAlive (reader);
			}
		}

		static Delegate cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			if (cb_parseFTPEntry_Ljava_lang_String_ == null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a .NET string and calls the abstract `ParseFTPEntry`, which
		/// resolves to the subclass override. The resulting `FTPFile` goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Ftp.FTPFile __ret = __this.ParseFTPEntry (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileEntryParserImpl']/constructor[@name='FTPFileEntryParserImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FTPFileEntryParserImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this wrapper is already
			// bound to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// `GetType()` is passed so that a managed subclass creates an instance of its own Java
			// class. The handle is set before `FinishCreateInstance` runs the Java constructor, so
			// callbacks made during construction can find this peer.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileEntryParserImpl']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public abstract global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? p0);

	}

	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPFileEntryParserImpl", DoNotGenerateAcw=true)]
	internal class FTPFileEntryParserImplInvoker : FTPFileEntryParserImpl {
		/// <summary>
		/// Keyed to the invoker type, so `ThresholdType` reports the invoker rather than the
		/// abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPFileEntryParserImpl", typeof (FTPFileEntryParserImplInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		public FTPFileEntryParserImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileEntryParserImpl']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? p0)
		{
			// Creates a local Java string for the argument; the `finally` block deletes it after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses an abstract (always virtual) invocation, because the Java base class has no
				// body that could be called directly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", this, __args);
				// Wraps the returned `FTPFile` and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

/*
 * Wraps a Java object implementing org.apache.commons.net.ftp.FTPFileEntryParser so managed code
 * can call its three methods, and offers static entry points through which Java can call a managed
 * implementation. Construction validates the handle and keeps the object's runtime class as a
 * global reference. Each outbound method lazily resolves its method ID from that class, builds a
 * one-element argument array on the stack and turns the Java result into a managed value. Each
 * inbound path pairs a handler getter, which creates and caches a delegate, with an n_ method that
 * wraps the incoming handles, calls the managed implementation and hands a new local reference
 * back to Java.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.net.ftp']/interface[@name='FTPFileEntryParser']"
	[Register ("org/apache/commons/net/ftp/FTPFileEntryParser", DoNotGenerateAcw=true)]
	internal class IFTPFileEntryParserInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser {

		/// <summary>
		/// Holds interface-level type data: Validate tests handles against the interface class
		/// exposed here, while member calls use the concrete class in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPFileEntryParser", typeof (IFTPFileEntryParserInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IFTPFileEntryParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so an object that is not an
			// FTPFileEntryParser is rejected with InvalidCastException and no wrapper is built
			// around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.net.ftp.FTPFileEntryParser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deletion keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFTPFileEntryParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference dies with the current JNI frame, so a global copy is kept
			// for later GetMethodID calls and the local one is released right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			// The delegate is created once and stored statically, so all Java callers share it.
			if (cb_parseFTPEntry_Ljava_lang_String_ == null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a fresh local reference to the FTPFile result, which Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (p0));
		}
#pragma warning restore 0169

		IntPtr id_parseFTPEntry_Ljava_lang_String_;
		public unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? p0)
		{
			if (id_parseFTPEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_parseFTPEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;");
			// NewString creates a local reference that this method owns; it is deleted only after
			// the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned local reference to the managed FTPFile wrapper,
			// so it is not deleted here.
			global::Org.Apache.Commons.Net.Ftp.FTPFile? __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (JNIEnv.CallObjectMethod (Handle, id_parseFTPEntry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		static Delegate? cb_preParse_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetPreParse_Ljava_util_List_Handler ()
		{
			if (cb_preParse_Ljava_util_List_ == null)
				cb_preParse_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PreParse_Ljava_util_List_);
			return cb_preParse_Ljava_util_List_;
		}

		static IntPtr n_PreParse_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming java.util.List is wrapped as an IList<string> without taking ownership
			// of the caller's reference.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The list returned by the implementation is converted to a Java list local reference
			// for the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PreParse (p0));
		}
#pragma warning restore 0169

		IntPtr id_preParse_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IList<string>? PreParse (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_preParse_Ljava_util_List_ == IntPtr.Zero)
				id_preParse_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "preParse", "(Ljava/util/List;)Ljava/util/List;");
			// The managed list becomes a Java list local reference that is freed after the call,
			// while the returned list keeps its own reference through TransferLocalRef.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IList<string>? __ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_preParse_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		static Delegate? cb_readNextEntry_Ljava_io_BufferedReader_;
#pragma warning disable 0169
		static Delegate GetReadNextEntry_Ljava_io_BufferedReader_Handler ()
		{
			if (cb_readNextEntry_Ljava_io_BufferedReader_ == null)
				cb_readNextEntry_Ljava_io_BufferedReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadNextEntry_Ljava_io_BufferedReader_);
			return cb_readNextEntry_Ljava_io_BufferedReader_;
		}

		static IntPtr n_ReadNextEntry_Ljava_io_BufferedReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.BufferedReader? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string result is copied into a new Java string, and that local reference
			// becomes the return value.
			return JNIEnv.NewString (__this.ReadNextEntry (p0!));
		}
#pragma warning restore 0169

		IntPtr id_readNextEntry_Ljava_io_BufferedReader_;
		public unsafe string? ReadNextEntry (global::Java.IO.BufferedReader p0)
		{
			if (id_readNextEntry_Ljava_io_BufferedReader_ == IntPtr.Zero)
				id_readNextEntry_Ljava_io_BufferedReader_ = JNIEnv.GetMethodID (class_ref, "readNextEntry", "(Ljava/io/BufferedReader;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// A null reader is sent to Java as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetString copies the returned Java string and, because of TransferLocalRef, releases
			// its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_readNextEntry_Ljava_io_BufferedReader_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

/*
 * Adapts any Java object implementing FTPFileEntryParserFactory to the managed interface. The
 * constructor first checks that the handle's object implements the Java interface. It then keeps a
 * global reference to the object's own runtime class, and later method-ID lookups run against that
 * class. Each CreateFileEntryParser overload looks up its method ID on first use, caches it per
 * instance, and calls the Java method on the wrapped object. The results are wrapped as
 * IFTPFileEntryParser. Dispose releases the class reference that the constructor acquired.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/FTPFileEntryParserFactory", DoNotGenerateAcw=true)]
	internal class IFTPFileEntryParserFactoryInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. This instance owns it; it
		/// is used for method lookups and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Converts a raw handle to the managed interface through the runtime's object lookup;
		/// transfer sets who owns the reference.
		/// </summary>
		public static global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object does not
		/// implement the Java interface therefore throws InvalidCastException, naming its actual
		/// class, and nothing is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type '", "org.apache.commons.net.ftp.parser.FTPFileEntryParserFactory", "'."));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once; zeroing it makes a later Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFTPFileEntryParserFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid across later calls, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_createFileEntryParser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFileEntryParser_Ljava_lang_String_Handler ()
		{
			if (cb_createFileEntryParser_Ljava_lang_String_ == null)
				cb_createFileEntryParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFileEntryParser_Ljava_lang_String_);
			return cb_createFileEntryParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It resolves the managed implementation for the Java this, converts
		/// the string argument and returns the created parser as a new local reference.
		/// </summary>
		static IntPtr n_CreateFileEntryParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFileEntryParser (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on first call. It stays valid because class_ref is held globally for
		/// the life of this instance.
		/// </summary>
		IntPtr id_createFileEntryParser_Ljava_lang_String_;
		public unsafe IFTPFileEntryParser? CreateFileEntryParser (string? p0)
		{
			// Looks the method up on the wrapped object's runtime class.
			if (id_createFileEntryParser_Ljava_lang_String_ == IntPtr.Zero)
				id_createFileEntryParser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createFileEntryParser", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;");
			// Local reference for the argument string, freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The call dispatches on the wrapped Java object. The result's local reference passes
			// to the managed wrapper, and a Java null gives null.
			var __rm = global::Java.Lang.Object.GetObject<IFTPFileEntryParser> (JNIEnv.CallObjectMethod (Handle, id_createFileEntryParser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_;
#pragma warning disable 0169
		static Delegate GetCreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler ()
		{
			if (cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ == null)
				cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_);
			return cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		}

		/// <summary>
		/// Java-to-managed path for the config overload. The config wrapper is looked up without
		/// taking over the Java reference.
		/// </summary>
		static IntPtr n_CreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFileEntryParser (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache, since this overload has a different JNI signature and so a different
		/// method ID.
		/// </summary>
		IntPtr id_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		public unsafe IFTPFileEntryParser? CreateFileEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? p0)
		{
			if (id_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ == IntPtr.Zero)
				id_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNIEnv.GetMethodID (class_ref, "createFileEntryParser", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;");
			JValue* __args = stackalloc JValue [1];
			// A null config is passed as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<IFTPFileEntryParser> (JNIEnv.CallObjectMethod (Handle, id_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table keyed by the interface name. It supplies JniPeerMembers and the class
		/// handle used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/FTPFileEntryParserFactory", typeof (IFTPFileEntryParserFactoryInvoker));
	}
}

/*
 * Wraps a Java FTP directory-listing parser for VMS-style listings. ParseFTPEntry turns one
 * listing line into an FTPFile, and the obsolete ParseFileList turns a whole stream into an
 * FTPFile array. IsVersioning and DefaultConfiguration are protected hooks a subclass can
 * override. For each overridable member, a cached delegate and a static n_ callback let Java reach
 * a managed override, while the managed member calls the Java method through the shared _members
 * table. The two public constructors create the Java object with or without an FTPClientConfig.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[Register ("org/apache/commons/net/ftp/parser/VMSFTPEntryParser", DoNotGenerateAcw=true)]
	public partial class VMSFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {
		/// <summary>
		/// Cached callback for DefaultConfiguration, created once by the handler below.
		/// </summary>
		static Delegate? cb_getDefaultConfiguration;

		static Delegate GetGetDefaultConfigurationHandler ()
		{
			if (cb_getDefaultConfiguration == null)
				cb_getDefaultConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultConfiguration);
			return cb_getDefaultConfiguration;
		}

		static IntPtr n_GetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed override's configuration and returns it to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<VMSFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DefaultConfiguration);
		}

		/// <summary>
		/// Hides the base parser's class_ref so this type yields the VMS parser's own class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every member here looks up its Java method through this table by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/VMSFTPEntryParser", typeof (VMSFTPEntryParser));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.ManagedPeerType which is correct")]
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java parser object; only subclasses and the runtime can call it.
		/// </summary>
		protected VMSFTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached callback for IsVersioning, built once on first request.
		/// </summary>
		static Delegate? cb_isVersioning;

		static Delegate GetIsVersioningHandler ()
		{
			if (cb_isVersioning == null)
				cb_isVersioning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVersioning);
			return cb_isVersioning;
		}

		static bool n_IsVersioning (IntPtr jnienv, IntPtr native__this)
		{
			// A boolean crosses JNI directly, so no handle conversion is needed on the way back.
			return Java.Lang.Object.GetObject<VMSFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsVersioning;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		protected virtual unsafe bool IsVersioning {
			[Register ("isVersioning", "()Z", "GetIsVersioningHandler")]
			get {
				try {

					 // Virtual dispatch on the Java object, so a Java subclass's isVersioning
					 // answer is the one returned.
					 return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isVersioning.()Z", this, null);
				} finally {
				}
			}
		}
		static Delegate? cb_parseFTPEntry_Ljava_lang_String_;

		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			if (cb_parseFTPEntry_Ljava_lang_String_ == null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listing line is copied into a .NET string; the Java caller keeps its reference.
			var entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's FTPFile is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (entry));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string entry)
		{
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// GetObject yields the managed peer for the returned Java FTPFile and takes over
				// its local reference; a Java null gives null.
				return Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (_members.InstanceMethods.InvokeVirtualObjectMethod ("parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

		/// <summary>
		/// Cached callback for ParseFileList; its handler and callback carry Obsolete so code using
		/// them keeps the deprecation warning.
		/// </summary>
		static Delegate? cb_parseFileList_Ljava_io_InputStream_;
		[global::System.Obsolete]
		static Delegate GetParseFileList_Ljava_io_InputStream_Handler ()
		{
			if (cb_parseFileList_Ljava_io_InputStream_ == null)
				cb_parseFileList_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFileList_Ljava_io_InputStream_);
			return cb_parseFileList_Ljava_io_InputStream_;
		}

		[global::System.Obsolete]
		static IntPtr n_ParseFileList_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java stream from the caller as a .NET Stream without taking ownership of
			// its reference.
			var listStream = InputStreamInvoker.FromJniHandle (native_listStream, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed FTPFile array into a new Java array for the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.ParseFileList (listStream));
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[global::System.Obsolete (@"deprecated")]
		[Register ("parseFileList", "(Ljava/io/InputStream;)[Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFileList_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile [] ParseFileList (global::System.IO.Stream listStream)
		{
			// Adapts the .NET stream into a Java InputStream local reference so the Java parser
			// can read from it.
			IntPtr native_listStream = InputStreamAdapter.ToLocalJniHandle (listStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_listStream);
				// GetArray returns an untyped array; passing FTPFile as the element type makes
				// each element an FTPFile peer, so the cast holds.
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("parseFileList.(Ljava/io/InputStream;)[Lorg/apache/commons/net/ftp/FTPFile;", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
				JNIEnv.DeleteLocalRef (native_listStream);
				// Keeps listStream reachable until the Java call has returned, because that call
				// reads it only through the native handle.
				GC.KeepAlive (listStream);
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VMSFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, no second Java parser is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// A managed subclass passes its own runtime type so its Java peer class is built.
				o = _members.InstanceMethods.StartCreateInstance ("()V", (((object) (this)).GetType () == typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser) ? typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser) : this.GetType ()), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle so creation finishes on the handle already bound to this
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
		public unsafe VMSFTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a zero handle, so the Java constructor receives null.
				__args [0] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", (((object) (this)).GetType () == typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser) ? typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser) : this.GetType ()), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument buffer is passed again to finish the constructor call, so its
				// order must match the signature in both calls.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
			} finally {
				// Keeps the config peer alive until the Java constructor has run, since the call
				// sees only its raw handle.
				global::System.GC.KeepAlive (config);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in call to target method. The return value of the source method does not have matching annotations.", Justification = "XAPeerMembers.ManagedPeerType correctly implements __TSource<T__NoIJavaPeerable>().")]
		protected unsafe override global::Org.Apache.Commons.Net.Ftp.FTPClientConfig DefaultConfiguration
		{
			[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
			get
			{
				try {

					 // The configuration comes from the Java getDefaultConfiguration, dispatched
					 // virtually, and is wrapped as a managed FTPClientConfig peer.
					 return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef)! ;
				} finally {
				}
			}
		}
	}
}

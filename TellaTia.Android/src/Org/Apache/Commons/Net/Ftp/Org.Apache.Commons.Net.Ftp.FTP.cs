/*
 * Lets C# code drive the Java FTP protocol class from Apache Commons Net through JNI: it sends
 * single FTP commands, reads replies, and gets and sets the state of the control connection. Most
 * Java methods show up here in three parts. The first is a virtual C# member that packs its
 * arguments into a JniArgumentValue array and invokes the Java method through the shared _members
 * table. The second is a static n_ entry point that Java calls when a managed subclass overrides
 * that member. The third is a Get...Handler method that creates that entry point's delegate on
 * first use and caches it in a matching cb_ field. Each member's Register attribute names the Java
 * method, its JNI signature and its handler, and the runtime uses these names to link the two
 * sides. The protected field properties read and write the Java object's fields directly by name,
 * and the command methods return whatever int the Java method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {
	/// <summary>
	/// Binds this managed class to the Java class org/apache/commons/net/ftp/FTP and makes it a
	/// subclass of the SocketClient binding. DoNotGenerateAcw means no new Java wrapper class is
	/// produced for FTP itself, so calls go to the library's existing Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/net/ftp/FTP", DoNotGenerateAcw=true)]
	public class FTP : global::Org.Apache.Commons.Net.SocketClient {
		/// <summary>
		/// Values 0 to 3 are the file types and are passed as the first argument to Type. For
		/// example, Type(BinaryFileType) pushes 2 into a one-slot argument array and calls Java
		/// type(2).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ASCII_FILE_TYPE")]
		public const int AsciiFileType = (int) 0;

		[global::Android.Runtime.RegisterAttribute ("BINARY_FILE_TYPE")]
		public const int BinaryFileType = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("BLOCK_TRANSFER_MODE")]
		public const int BlockTransferMode = (int) 11;

		/// <summary>
		/// Values 4 to 6 are text formats and go in the second slot of Type(int, int) for an ASCII
		/// or EBCDIC transfer. For example, Type(AsciiFileType, NonPrintTextFormat) passes 0 and 4.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CARRIAGE_CONTROL_TEXT_FORMAT")]
		public const int CarriageControlTextFormat = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("COMPRESSED_TRANSFER_MODE")]
		public const int CompressedTransferMode = (int) 12;

		/// <summary>
		/// Names the charset that the Java constant of the same name holds for the control
		/// connection. ControlEncoding is the member that reads and replaces the charset the Java
		/// object actually uses.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEFAULT_CONTROL_ENCODING")]
		public const string DefaultControlEncoding = "ISO-8859-1";

		/// <summary>
		/// Port 20 is the standard FTP data port used by active-mode transfers. It is a plain
		/// compile-time constant, so it is copied into any caller that uses it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEFAULT_DATA_PORT")]
		public const int DefaultDataPort = (int) 20;

		[global::Android.Runtime.RegisterAttribute ("EBCDIC_FILE_TYPE")]
		public const int EbcdicFileType = (int) 1;

		/// <summary>
		/// Values 7 to 9 are the file structures that Stru takes. Stru(PageStructure) sends 9 as
		/// its single int argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FILE_STRUCTURE")]
		public const int FileStructure = (int) 7;

		/// <summary>
		/// With LocalFileType, the second argument of Type(int, int) means a byte size, not a text
		/// format. For example, Type(LocalFileType, 8) passes 3 and 8.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LOCAL_FILE_TYPE")]
		public const int LocalFileType = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("NON_PRINT_TEXT_FORMAT")]
		public const int NonPrintTextFormat = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("PAGE_STRUCTURE")]
		public const int PageStructure = (int) 9;

		[global::Android.Runtime.RegisterAttribute ("RECORD_STRUCTURE")]
		public const int RecordStructure = (int) 8;

		/// <summary>
		/// FTP reply codes are always three digits, so the code of a reply line is its first three
		/// characters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("REPLY_CODE_LEN")]
		public const int ReplyCodeLen = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("STREAM_TRANSFER_MODE")]
		public const int StreamTransferMode = (int) 10;

		[global::Android.Runtime.RegisterAttribute ("TELNET_TEXT_FORMAT")]
		public const int TelnetTextFormat = (int) 5;

		static Delegate? cb_getControlEncoding;
		static Delegate? cb_setControlEncoding_Ljava_lang_String_;
		static Delegate? cb_getReply;
		static Delegate? cb_getReplyCode;
		static Delegate? cb_getReplyString;
		static Delegate? cb_isStrictMultilineParsing;
		static Delegate? cb_setStrictMultilineParsing_Z;
		static Delegate? cb_isStrictReplyParsing;
		static Delegate? cb_setStrictReplyParsing_Z;
		static Delegate? cb___getReplyNoReport;
		static Delegate? cb___noop;
		static Delegate? cb__connectAction__Ljava_io_Reader_;
		static Delegate? cb_abor;
		static Delegate? cb_acct_Ljava_lang_String_;
		static Delegate? cb_allo_I;
		/// <summary>
		/// The four allo fields are kept apart by parameter list: I, II, J and JI. Each one matches
		/// exactly one Allo overload and its JNI signature.
		/// </summary>
		static Delegate? cb_allo_II;
		static Delegate? cb_allo_J;
		static Delegate? cb_allo_JI;
		static Delegate? cb_appe_Ljava_lang_String_;
		static Delegate? cb_cdup;
		static Delegate? cb_cwd_Ljava_lang_String_;
		static Delegate? cb_dele_Ljava_lang_String_;
		static Delegate? cb_eprt_Ljava_net_InetAddress_I;
		static Delegate? cb_epsv;
		static Delegate? cb_feat;
		static Delegate? cb_getReplyStrings;
		static Delegate? cb_help;
		static Delegate? cb_help_Ljava_lang_String_;
		static Delegate? cb_list;
		static Delegate? cb_list_Ljava_lang_String_;
		static Delegate? cb_mdtm_Ljava_lang_String_;
		static Delegate? cb_mfmt_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_mkd_Ljava_lang_String_;
		static Delegate? cb_mlsd;
		static Delegate? cb_mlsd_Ljava_lang_String_;
		static Delegate? cb_mlst;
		static Delegate? cb_mlst_Ljava_lang_String_;
		static Delegate? cb_mode_I;
		static Delegate? cb_nlst;
		static Delegate? cb_nlst_Ljava_lang_String_;
		static Delegate? cb_noop;
		static Delegate? cb_pass_Ljava_lang_String_;
		static Delegate? cb_pasv;
		static Delegate? cb_port_Ljava_net_InetAddress_I;
		static Delegate? cb_pwd;
		static Delegate? cb_quit;
		static Delegate? cb_rein;
		static Delegate? cb_rest_Ljava_lang_String_;
		static Delegate? cb_retr_Ljava_lang_String_;
		static Delegate? cb_rmd_Ljava_lang_String_;
		static Delegate? cb_rnfr_Ljava_lang_String_;
		static Delegate? cb_rnto_Ljava_lang_String_;
		/// <summary>
		/// There are six sendCommand delegates, one per Java overload. The suffix tells them apart:
		/// an int code, a String, or an FTPCmd object, each with or without a String argument.
		/// </summary>
		static Delegate? cb_sendCommand_I;
		static Delegate? cb_sendCommand_ILjava_lang_String_;
		static Delegate? cb_sendCommand_Ljava_lang_String_;
		static Delegate? cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_;
		static Delegate? cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_;
		static Delegate? cb_site_Ljava_lang_String_;
		static Delegate? cb_size_Ljava_lang_String_;
		static Delegate? cb_smnt_Ljava_lang_String_;
		static Delegate? cb_stat;
		static Delegate? cb_stat_Ljava_lang_String_;
		static Delegate? cb_stor_Ljava_lang_String_;
		static Delegate? cb_stou;
		static Delegate? cb_stou_Ljava_lang_String_;
		static Delegate? cb_stru_I;
		static Delegate? cb_syst;
		static Delegate? cb_type_I;
		static Delegate? cb_type_II;
		static Delegate? cb_user_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the Java protected field _controlInput_, the reader for the control
		/// connection, straight through its field name and type signature. The access happens at
		/// the JNI level, so no Java method runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_controlInput_")]
		protected unsafe global::Java.IO.BufferedReader? ControlInput {
			get {
				const string __id = "_controlInput_.Ljava/io/BufferedReader;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to GetObject,
				// which takes ownership of it. A null field comes back as a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_controlInput_.Ljava/io/BufferedReader;";
				// After SetValue the Java field holds its own reference to the object, so the
				// temporary local reference can be deleted. The finally block deletes it even if
				// SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives the same direct field access as ControlInput, but for _controlOutput_, the writer
		/// on the control connection. Anything written through it bypasses the command helpers
		/// below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_controlOutput_")]
		protected unsafe global::Java.IO.BufferedWriter? ControlOutput {
			get {
				const string __id = "_controlOutput_.Ljava/io/BufferedWriter;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedWriter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_controlOutput_.Ljava/io/BufferedWriter;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps straight to the Java boolean field _newReplyString. Because the value is a
		/// primitive, the getter and setter need no local reference handling.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_newReplyString")]
		protected unsafe bool NewReplyString {
			get {
				return _members.InstanceFields.GetBooleanValue ("_newReplyString.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("_newReplyString.Z", this, value);
			}
		}

		/// <summary>
		/// Java declares the field as an ArrayList. This property exposes it as a non-generic
		/// IList, so each element access has to go back through JNI to the Java list.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("_replyLines")]
		protected unsafe global::System.Collections.IList? ReplyLines {
			get {
				const string __id = "_replyLines.Ljava/util/ArrayList;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_replyLines.Ljava/util/ArrayList;";
				// ToLocalJniHandle turns the managed list into a Java list reference that the
				// field can store. The local reference is then released, because the field keeps
				// its own reference.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the member table for FTP, keyed by the Java class name and the managed type. Every
		/// __id string in this class names a method or field to look up here, and the resolved JNI
		/// IDs are cached after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTP", typeof (FTP));

		/// <summary>
		/// Returns the raw JNI handle of the Java FTP class. It uses new to hide the class_ref of
		/// the SocketClient binding, so code referring to FTP.class_ref gets this class and not the
		/// base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute', 'DynamicallyAccessedMembersAttribute', and 'RequiresUnreferencedCodeAttribute' on overridden members should match the overridden member.", Justification = "Virtual call being trimmed is manually registered with marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute', 'DynamicallyAccessedMembersAttribute', and 'RequiresUnreferencedCodeAttribute' on overridden members should match the overridden member.", Justification = "Virtual call being trimmed is manually registered with marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute', 'DynamicallyAccessedMembersAttribute', and 'RequiresUnreferencedCodeAttribute' on overridden members should match the overridden member.", Justification = "Virtual call being trimmed is manually registered with marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns FTP's managed type as recorded in _members. This is the managed half of the
			// threshold pair above.
			get { return  _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an FTP object that already exists in Java. The
		/// transfer argument decides whether the wrapper takes over the given reference or makes
		/// its own.
		/// </summary>
		protected FTP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java FTP object for a new managed instance, using the no-argument Java
		/// constructor ()V. The base call starts with a zero handle, and the handle is filled in
		/// below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'UnconditionalSuppressMessageAttribute', 'DynamicallyAccessedMembersAttribute', and 'RequiresUnreferencedCodeAttribute' on overridden members should match the overridden member.", Justification = "Virtual call being trimmed is manually registered with marshal methods")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Constructor has manual registration with marshal methods")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:'source' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The field or method does not have matching annotations.", Justification = "Constructor has manual registration with marshal methods")]
		public unsafe FTP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If the handle is already set, the Java side created this peer first, for example
			// while constructing a Java-side instance of a managed subclass. A second Java object
			// must not be created then, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, not typeof(FTP), so that a managed subclass gets its own
			// Java wrapper class instantiated in place of the plain library class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// This object takes ownership of the new local reference, which ties the managed
			// instance to its Java counterpart before FinishCreateInstance completes construction
			// for the same ()V signature.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the delegate for getControlEncoding the first time it is asked for, then returns
		/// the cached one. CreateDelegate wraps n_GetControlEncoding so that a managed exception
		/// thrown inside is handled at the JNI boundary instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetControlEncodingHandler ()
		{
			if (cb_getControlEncoding == null)
				cb_getControlEncoding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControlEncoding);
			return cb_getControlEncoding;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ControlEncoding. DoNotTransfer leaves
		/// native__this owned by the caller, and the result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetControlEncoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ControlEncoding is virtual, so an override in a subclass supplies the value that
			// Java code sees. NewString turns the managed string into a Java string for the
			// caller.
			return JNIEnv.NewString (__this.ControlEncoding);
		}

		/// <summary>
		/// Caches the setter's entry point the same way as the getter. Its delegate type
		/// _JniMarshal_PPL_V describes two pointers and one object argument, with no return value.
		/// </summary>
		static Delegate GetSetControlEncoding_Ljava_lang_String_Handler ()
		{
			if (cb_setControlEncoding_Ljava_lang_String_ == null)
				cb_setControlEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControlEncoding_Ljava_lang_String_);
			return cb_setControlEncoding_Ljava_lang_String_;
		}

		static void n_SetControlEncoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encoding)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is only borrowed. GetString copies its characters into a managed
			// string, and the JNI reference stays with the caller.
			string? encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			__this.ControlEncoding = encoding;
		}

		/// <summary>
		/// Each get and set is a separate JNI call into the Java object. Nothing is cached on the
		/// managed side, so a change made from Java shows up on the next read.
		/// </summary>
		public virtual unsafe string? ControlEncoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='getControlEncoding' and count(parameter)=0]"
			[Register ("getControlEncoding", "()Ljava/lang/String;", "GetGetControlEncodingHandler")]
			get {
				const string __id = "getControlEncoding.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned reference once it has
					// copied the text, so repeated reads do not pile up local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='setControlEncoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setControlEncoding", "(Ljava/lang/String;)V", "GetSetControlEncoding_Ljava_lang_String_Handler")]
			set {
				const string __id = "setControlEncoding.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally block always has a
				// reference to delete, even when the Java setter throws.
				IntPtr native_encoding = JNIEnv.NewString (value);
				try {
					// The argument array is allocated on the stack, so it needs no cleanup. It
					// holds one slot because setControlEncoding takes one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_encoding);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_encoding);
				}
			}
		}

		/// <summary>
		/// Caches the entry point for getReply. Its delegate type _JniMarshal_PP_I returns an int
		/// and takes no argument beyond the environment and the instance pointers.
		/// </summary>
		static Delegate GetGetReplyHandler ()
		{
			if (cb_getReply == null)
				cb_getReply = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReply);
			return cb_getReply;
		}

		/// <summary>
		/// Java calls this when a subclass overrides Reply. The int from the override goes back to
		/// Java as is.
		/// </summary>
		static int n_GetReply (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Reply;
		}

		/// <summary>
		/// Calls Java getReply, which in this library reads the next reply from the control
		/// connection and returns its code. Each get can therefore block and uses up a reply,
		/// unlike ReplyCode.
		/// </summary>
		public virtual unsafe int Reply {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='getReply' and count(parameter)=0]"
			[Register ("getReply", "()I", "GetGetReplyHandler")]
			get {
				const string __id = "getReply.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for getReplyCode. It has the same shape as getReply's, but it points at a
		/// different entry point.
		/// </summary>
		static Delegate GetGetReplyCodeHandler ()
		{
			if (cb_getReplyCode == null)
				cb_getReplyCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReplyCode);
			return cb_getReplyCode;
		}

		static int n_GetReplyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReplyCode;
		}

		/// <summary>
		/// Returns the code of the last reply that was already read, without reading from the
		/// connection. Read it after a command to check the outcome a second time.
		/// </summary>
		public virtual unsafe int ReplyCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='getReplyCode' and count(parameter)=0]"
			[Register ("getReplyCode", "()I", "GetGetReplyCodeHandler")]
			get {
				const string __id = "getReplyCode.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the entry point for getReplyString, which returns an object reference and so uses
		/// the _JniMarshal_PP_L shape.
		/// </summary>
		static Delegate GetGetReplyStringHandler ()
		{
			if (cb_getReplyString == null)
				cb_getReplyString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplyString);
			return cb_getReplyString;
		}

		static IntPtr n_GetReplyString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's string becomes a new Java string, and that reference is
			// handed to the Java caller as the return value.
			return JNIEnv.NewString (__this.ReplyString);
		}

		/// <summary>
		/// Returns the text of the last reply as a single string. GetReplyStrings returns the same
		/// reply split into separate lines.
		/// </summary>
		public virtual unsafe string? ReplyString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='getReplyString' and count(parameter)=0]"
			[Register ("getReplyString", "()Ljava/lang/String;", "GetGetReplyStringHandler")]
			get {
				const string __id = "getReplyString.()Ljava/lang/String;";
				try {
					// The result comes back as a JniObjectReference. Its handle is passed on to
					// GetString with ownership, so that reference is freed after the copy.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the entry point for the strict multiline parsing getter. The Z in its delegate
		/// shape stands for a JNI boolean result.
		/// </summary>
		static Delegate GetIsStrictMultilineParsingHandler ()
		{
			if (cb_isStrictMultilineParsing == null)
				cb_isStrictMultilineParsing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStrictMultilineParsing);
			return cb_isStrictMultilineParsing;
		}

		/// <summary>
		/// Java calls this when a subclass overrides the StrictMultilineParsing getter. The managed
		/// bool is returned as the JNI boolean.
		/// </summary>
		static bool n_IsStrictMultilineParsing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StrictMultilineParsing;
		}

		static Delegate GetSetStrictMultilineParsing_ZHandler ()
		{
			if (cb_setStrictMultilineParsing_Z == null)
				cb_setStrictMultilineParsing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStrictMultilineParsing_Z);
			return cb_setStrictMultilineParsing_Z;
		}

		static void n_SetStrictMultilineParsing_Z (IntPtr jnienv, IntPtr native__this, bool strictMultilineParsing)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StrictMultilineParsing = strictMultilineParsing;
		}

		/// <summary>
		/// A parsing switch stored in the Java object. Reads and writes go straight to
		/// isStrictMultilineParsing and setStrictMultilineParsing on every access.
		/// </summary>
		public virtual unsafe bool StrictMultilineParsing {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='isStrictMultilineParsing' and count(parameter)=0]"
			[Register ("isStrictMultilineParsing", "()Z", "GetIsStrictMultilineParsingHandler")]
			get {
				const string __id = "isStrictMultilineParsing.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='setStrictMultilineParsing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStrictMultilineParsing", "(Z)V", "GetSetStrictMultilineParsing_ZHandler")]
			set {
				const string __id = "setStrictMultilineParsing.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is wrapped as a JNI boolean in the only argument slot. No reference
					// is created, so the finally block has nothing to release.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the entry point for isStrictReplyParsing. Its getter and setter pair has the same
		/// structure as the multiline pair above.
		/// </summary>
		static Delegate GetIsStrictReplyParsingHandler ()
		{
			if (cb_isStrictReplyParsing == null)
				cb_isStrictReplyParsing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStrictReplyParsing);
			return cb_isStrictReplyParsing;
		}

		static bool n_IsStrictReplyParsing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StrictReplyParsing;
		}

		static Delegate GetSetStrictReplyParsing_ZHandler ()
		{
			if (cb_setStrictReplyParsing_Z == null)
				cb_setStrictReplyParsing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetStrictReplyParsing_Z);
			return cb_setStrictReplyParsing_Z;
		}

		static void n_SetStrictReplyParsing_Z (IntPtr jnienv, IntPtr native__this, bool strictReplyParsing)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StrictReplyParsing = strictReplyParsing;
		}

		/// <summary>
		/// A second parsing switch, kept separate from StrictMultilineParsing. Each of the two
		/// switches has its own Java getter and setter.
		/// </summary>
		public virtual unsafe bool StrictReplyParsing {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='isStrictReplyParsing' and count(parameter)=0]"
			[Register ("isStrictReplyParsing", "()Z", "GetIsStrictReplyParsingHandler")]
			get {
				const string __id = "isStrictReplyParsing.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='setStrictReplyParsing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStrictReplyParsing", "(Z)V", "GetSetStrictReplyParsing_ZHandler")]
			set {
				// The __id joins the Java method name and its (Z)V signature. The member table
				// uses this pair to pick the exact method.
				const string __id = "setStrictReplyParsing.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the entry point for the protected hook __getReplyNoReport. Because the method
		/// returns void, it uses the _V delegate shape.
		/// </summary>
		static Delegate Get__getReplyNoReportHandler ()
		{
			if (cb___getReplyNoReport == null)
				cb___getReplyNoReport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n___getReplyNoReport);
			return cb___getReplyNoReport;
		}

		/// <summary>
		/// Java reaches this when a subclass overrides __getReplyNoReport. The call returns nothing
		/// to Java.
		/// </summary>
		static void n___getReplyNoReport (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.__getReplyNoReport ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='__getReplyNoReport' and count(parameter)=0]"
		[Register ("__getReplyNoReport", "()V", "Get__getReplyNoReportHandler")]
		protected virtual unsafe void __getReplyNoReport ()
		{
			// Invokes the protected Java method with no arguments. Since it is protected, only
			// subclasses can call it from C#.
			const string __id = "__getReplyNoReport.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the entry point for the protected hook __noop. That hook is separate from the
		/// public Noop command below.
		/// </summary>
		static Delegate Get__noopHandler ()
		{
			if (cb___noop == null)
				cb___noop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n___noop);
			return cb___noop;
		}

		static void n___noop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.__noop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='__noop' and count(parameter)=0]"
		[Register ("__noop", "()V", "Get__noopHandler")]
		protected virtual unsafe void __noop ()
		{
			// Calls the Java protected method __noop, which has no arguments and no result. The
			// public Noop method returns an int instead.
			const string __id = "__noop.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the entry point for _connectAction_. That method takes a java.io.Reader, so its
		/// delegate uses the PPL_V shape.
		/// </summary>
		static Delegate Get_connectAction__Ljava_io_Reader_Handler ()
		{
			if (cb__connectAction__Ljava_io_Reader_ == null)
				cb__connectAction__Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__connectAction__Ljava_io_Reader_);
			return cb__connectAction__Ljava_io_Reader_;
		}

		static void n__connectAction__Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socketIsReader)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Reader reference as a managed Reader. A null Java argument
			// becomes a null managed value.
			global::Java.IO.Reader? socketIsReader = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_socketIsReader, JniHandleOwnership.DoNotTransfer);
			__this._connectAction_ (socketIsReader);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='_connectAction_' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
		[Register ("_connectAction_", "(Ljava/io/Reader;)V", "Get_connectAction__Ljava_io_Reader_Handler")]
		protected virtual unsafe void _connectAction_ (global::Java.IO.Reader? socketIsReader)
		{
			// This protected hook takes the Reader named socketIsReader. It is passed on as a raw
			// object handle.
			const string __id = "_connectAction_.(Ljava/io/Reader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Reader is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((socketIsReader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socketIsReader).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Reader wrapper reachable until the Java call has returned. Otherwise
				// the wrapper could be collected and its handle released while Java still uses it.
				GC.KeepAlive (socketIsReader);
			}
		}

		/// <summary>
		/// Handler cache for abor. ABOR asks the server to abort the transfer currently in
		/// progress.
		/// </summary>
		static Delegate GetAborHandler ()
		{
			if (cb_abor == null)
				cb_abor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Abor);
			return cb_abor;
		}

		static int n_Abor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Abor ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='abor' and count(parameter)=0]"
		[Register ("abor", "()I", "GetAborHandler")]
		public virtual unsafe int Abor ()
		{
			// Like the other command methods here, this one returns the int from the Java method,
			// which in this library is the server's numeric reply code. For example, Abor() gives
			// the Java result back unchanged.
			const string __id = "abor.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for acct. The ACCT command sends account information, which some servers
		/// require after USER and PASS.
		/// </summary>
		static Delegate GetAcct_Ljava_lang_String_Handler ()
		{
			if (cb_acct_Ljava_lang_String_ == null)
				cb_acct_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Acct_Ljava_lang_String_);
			return cb_acct_Ljava_lang_String_;
		}

		static int n_Acct_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The account text is copied out of the borrowed Java string before the managed Acct
			// override runs.
			string? account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Acct (account);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='acct' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("acct", "(Ljava/lang/String;)I", "GetAcct_Ljava_lang_String_Handler")]
		public virtual unsafe int Acct (string? account)
		{
			const string __id = "acct.(Ljava/lang/String;)I";
			// The local string reference is made before the try, so the finally block below can
			// free it whether invoking acct succeeds or throws.
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_account);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Handler cache for the allo overload that takes an int. ALLO asks the server to reserve
		/// space before a file is stored.
		/// </summary>
		static Delegate GetAllo_IHandler ()
		{
			if (cb_allo_I == null)
				cb_allo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Allo_I);
			return cb_allo_I;
		}

		/// <summary>
		/// Java calls this for an override of Allo(int). The int byte count is passed through
		/// unchanged.
		/// </summary>
		static int n_Allo_I (IntPtr jnienv, IntPtr native__this, int bytes)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Allo (bytes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='allo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("allo", "(I)I", "GetAllo_IHandler")]
		public virtual unsafe int Allo (int bytes)
		{
			// C# overload resolution picks this member for an int argument. So Allo(1024) calls
			// Java allo(I), while Allo(1024L) calls allo(J).
			const string __id = "allo.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bytes);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for allo with an int byte count and an int record size. The record size is
		/// the second slot.
		/// </summary>
		static Delegate GetAllo_IIHandler ()
		{
			if (cb_allo_II == null)
				cb_allo_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Allo_II);
			return cb_allo_II;
		}

		static int n_Allo_II (IntPtr jnienv, IntPtr native__this, int bytes, int recordSize)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Allo (bytes, recordSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='allo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("allo", "(II)I", "GetAllo_IIHandler")]
		public virtual unsafe int Allo (int bytes, int recordSize)
		{
			// Fills two argument slots in Java parameter order: bytes first, then recordSize. For
			// example, Allo(4096, 128) passes 4096 and 128.
			const string __id = "allo.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bytes);
				__args [1] = new JniArgumentValue (recordSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for the long overload of allo. It takes sizes beyond the int range.
		/// </summary>
		static Delegate GetAllo_JHandler ()
		{
			if (cb_allo_J == null)
				cb_allo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_Allo_J);
			return cb_allo_J;
		}

		/// <summary>
		/// The long byte count arrives as a JNI long (J) and goes to the managed Allo(long)
		/// override.
		/// </summary>
		static int n_Allo_J (IntPtr jnienv, IntPtr native__this, long bytes)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Allo (bytes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='allo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("allo", "(J)I", "GetAllo_JHandler")]
		public virtual unsafe int Allo (long bytes)
		{
			// A 64-bit count such as 5000000000L fits here but would overflow the int overload.
			// JniArgumentValue carries the value as a JNI long.
			const string __id = "allo.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bytes);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for allo with a long byte count and an int record size, JNI signature
		/// (JI)I.
		/// </summary>
		static Delegate GetAllo_JIHandler ()
		{
			if (cb_allo_JI == null)
				cb_allo_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_I) n_Allo_JI);
			return cb_allo_JI;
		}

		static int n_Allo_JI (IntPtr jnienv, IntPtr native__this, long bytes, int recordSize)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Allo (bytes, recordSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='allo' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("allo", "(JI)I", "GetAllo_JIHandler")]
		public virtual unsafe int Allo (long bytes, int recordSize)
		{
			// Mixes a long slot and an int slot in Java order. Allo(8000000000L, 512) sends both
			// values unchanged.
			const string __id = "allo.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bytes);
				__args [1] = new JniArgumentValue (recordSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for appe. APPE uploads data and adds it to the end of the named file on
		/// the server.
		/// </summary>
		static Delegate GetAppe_Ljava_lang_String_Handler ()
		{
			if (cb_appe_Ljava_lang_String_ == null)
				cb_appe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Appe_Ljava_lang_String_);
			return cb_appe_Ljava_lang_String_;
		}

		static int n_Appe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Appe (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='appe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("appe", "(Ljava/lang/String;)I", "GetAppe_Ljava_lang_String_Handler")]
		public virtual unsafe int Appe (string? pathname)
		{
			// The pathname is turned into a Java string, passed as the only argument, and its
			// local reference is freed in finally.
			const string __id = "appe.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for cdup. CDUP moves the server's working directory up to the parent.
		/// </summary>
		static Delegate GetCdupHandler ()
		{
			if (cb_cdup == null)
				cb_cdup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Cdup);
			return cb_cdup;
		}

		static int n_Cdup (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cdup ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='cdup' and count(parameter)=0]"
		[Register ("cdup", "()I", "GetCdupHandler")]
		public virtual unsafe int Cdup ()
		{
			// Takes no arguments, so a null argument pointer goes to InvokeVirtualInt32Method
			// instead of an array.
			const string __id = "cdup.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for cwd. CWD changes the server's working directory, and later relative
		/// paths use the new directory.
		/// </summary>
		static Delegate GetCwd_Ljava_lang_String_Handler ()
		{
			if (cb_cwd_Ljava_lang_String_ == null)
				cb_cwd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Cwd_Ljava_lang_String_);
			return cb_cwd_Ljava_lang_String_;
		}

		static int n_Cwd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directory)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? directory = JNIEnv.GetString (native_directory, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Cwd (directory);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='cwd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cwd", "(Ljava/lang/String;)I", "GetCwd_Ljava_lang_String_Handler")]
		public virtual unsafe int Cwd (string? directory)
		{
			// Passes the directory as a Java string. That local reference must be deleted in
			// finally, because this method can be called many times within one native frame.
			const string __id = "cwd.(Ljava/lang/String;)I";
			IntPtr native_directory = JNIEnv.NewString (directory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_directory);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_directory);
			}
		}

		/// <summary>
		/// Handler cache for dele. DELE deletes the named file on the server.
		/// </summary>
		static Delegate GetDele_Ljava_lang_String_Handler ()
		{
			if (cb_dele_Ljava_lang_String_ == null)
				cb_dele_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Dele_Ljava_lang_String_);
			return cb_dele_Ljava_lang_String_;
		}

		static int n_Dele_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Dele (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='dele' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("dele", "(Ljava/lang/String;)I", "GetDele_Ljava_lang_String_Handler")]
		public virtual unsafe int Dele (string? pathname)
		{
			// Sends the pathname the same way as Cwd. The returned int tells the caller whether
			// the deletion was accepted.
			const string __id = "dele.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for eprt. EPRT announces an address and port for an active data connection
		/// in the extended form, which also covers IPv6 addresses.
		/// </summary>
		static Delegate GetEprt_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_eprt_Ljava_net_InetAddress_I == null)
				cb_eprt_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_Eprt_Ljava_net_InetAddress_I);
			return cb_eprt_Ljava_net_InetAddress_I;
		}

		static int n_Eprt_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed InetAddress reference is wrapped for the managed override. A null
			// reference gives a null host.
			global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Eprt (host, port);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='eprt' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
		[Register ("eprt", "(Ljava/net/InetAddress;I)I", "GetEprt_Ljava_net_InetAddress_IHandler")]
		public virtual unsafe int Eprt (global::Java.Net.InetAddress? host, int port)
		{
			// The host is an existing Java object, so its handle is passed directly and only the
			// wrapper has to be kept alive. The port goes as a plain int.
			const string __id = "eprt.(Ljava/net/InetAddress;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null host goes to Java as IntPtr.Zero, a JNI null. No local reference is
				// created on either path, so nothing needs deleting.
				__args [0] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				__args [1] = new JniArgumentValue (port);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps host reachable until Java returns, so its handle stays valid during the
				// call.
				GC.KeepAlive (host);
			}
		}

		/// <summary>
		/// Handler cache for epsv. EPSV asks the server to listen for an extended passive data
		/// connection.
		/// </summary>
		static Delegate GetEpsvHandler ()
		{
			if (cb_epsv == null)
				cb_epsv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Epsv);
			return cb_epsv;
		}

		static int n_Epsv (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Epsv ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='epsv' and count(parameter)=0]"
		[Register ("epsv", "()I", "GetEpsvHandler")]
		public virtual unsafe int Epsv ()
		{
			// Returns the Java reply result directly. The port the server picked appears in
			// ReplyString afterwards.
			const string __id = "epsv.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for feat. FEAT asks the server to list the optional extensions it
		/// supports.
		/// </summary>
		static Delegate GetFeatHandler ()
		{
			if (cb_feat == null)
				cb_feat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Feat);
			return cb_feat;
		}

		static int n_Feat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Feat ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='feat' and count(parameter)=0]"
		[Register ("feat", "()I", "GetFeatHandler")]
		public virtual unsafe int Feat ()
		{
			// The feature list comes back as a multiline reply. GetReplyStrings gives it one line
			// per entry.
			const string __id = "feat.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the entry point for getReplyStrings, which returns a Java String array through
		/// the L delegate shape.
		/// </summary>
		static Delegate GetGetReplyStringsHandler ()
		{
			if (cb_getReplyStrings == null)
				cb_getReplyStrings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplyStrings);
			return cb_getReplyStrings;
		}

		static IntPtr n_GetReplyStrings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray turns the managed string array returned by an override into a new Java
			// String[] for the caller.
			return JNIEnv.NewArray (__this.GetReplyStrings ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='getReplyStrings' and count(parameter)=0]"
		[Register ("getReplyStrings", "()[Ljava/lang/String;", "GetGetReplyStringsHandler")]
		public virtual unsafe string? []? GetReplyStrings ()
		{
			// The signature ()[Ljava/lang/String; marks the return type as a Java array of
			// strings.
			const string __id = "getReplyStrings.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies each element into a managed string array and frees the returned
				// reference because of TransferLocalRef. The cast is needed because GetArray
				// returns a general Array.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for help with no argument. HELP asks the server for general help text.
		/// </summary>
		static Delegate GetHelpHandler ()
		{
			if (cb_help == null)
				cb_help = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Help);
			return cb_help;
		}

		static int n_Help (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Help ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='help' and count(parameter)=0]"
		[Register ("help", "()I", "GetHelpHandler")]
		public virtual unsafe int Help ()
		{
			const string __id = "help.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for help with a command name. Passing a name asks for help on that one
		/// command.
		/// </summary>
		static Delegate GetHelp_Ljava_lang_String_Handler ()
		{
			if (cb_help_Ljava_lang_String_ == null)
				cb_help_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Help_Ljava_lang_String_);
			return cb_help_Ljava_lang_String_;
		}

		static int n_Help_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Help (command);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='help' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("help", "(Ljava/lang/String;)I", "GetHelp_Ljava_lang_String_Handler")]
		public virtual unsafe int Help (string? command)
		{
			// The command name is sent as one Java string argument. Its local reference is always
			// freed in finally.
			const string __id = "help.(Ljava/lang/String;)I";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Handler cache for list with no argument. LIST asks for a listing of the current
		/// directory over a data connection.
		/// </summary>
		static Delegate GetListHandler ()
		{
			if (cb_list == null)
				cb_list = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_List);
			return cb_list;
		}

		static int n_List (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.List ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='list' and count(parameter)=0]"
		[Register ("list", "()I", "GetListHandler")]
		public virtual unsafe int List ()
		{
			const string __id = "list.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for list with a pathname, which lists the given path instead of the
		/// current directory.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}

		static int n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.List (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='list' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("list", "(Ljava/lang/String;)I", "GetList_Ljava_lang_String_Handler")]
		public virtual unsafe int List (string? pathname)
		{
			// Java overload resolution is fixed by the signature in __id. So this string overload
			// never reaches the no-argument list method.
			const string __id = "list.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for mdtm. MDTM asks for the modification time of the named file.
		/// </summary>
		static Delegate GetMdtm_Ljava_lang_String_Handler ()
		{
			if (cb_mdtm_Ljava_lang_String_ == null)
				cb_mdtm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Mdtm_Ljava_lang_String_);
			return cb_mdtm_Ljava_lang_String_;
		}

		static int n_Mdtm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? file = JNIEnv.GetString (native_file, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Mdtm (file);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mdtm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mdtm", "(Ljava/lang/String;)I", "GetMdtm_Ljava_lang_String_Handler")]
		public virtual unsafe int Mdtm (string? file)
		{
			// The time comes back as text in the reply. The int result only signals whether the
			// request succeeded.
			const string __id = "mdtm.(Ljava/lang/String;)I";
			IntPtr native_file = JNIEnv.NewString (file);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_file);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_file);
			}
		}

		/// <summary>
		/// Handler cache for mfmt. It is a two-string command that sets the modification time of a
		/// file.
		/// </summary>
		static Delegate GetMfmt_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_mfmt_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_mfmt_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Mfmt_Ljava_lang_String_Ljava_lang_String_);
			return cb_mfmt_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_Mfmt_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname, IntPtr native_timeval)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			string? timeval = JNIEnv.GetString (native_timeval, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Mfmt (pathname, timeval);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mfmt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("mfmt", "(Ljava/lang/String;Ljava/lang/String;)I", "GetMfmt_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Mfmt (string? pathname, string? timeval)
		{
			// The Java method expects pathname first and timeval second. The argument slots below
			// follow that order.
			const string __id = "mfmt.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			// Both Java strings exist before the try, so the finally block can delete both
			// references.
			IntPtr native_timeval = JNIEnv.NewString (timeval);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pathname);
				__args [1] = new JniArgumentValue (native_timeval);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Both local references are released on every path, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_pathname);
				JNIEnv.DeleteLocalRef (native_timeval);
			}
		}

		/// <summary>
		/// Handler cache for mkd. MKD creates a directory on the server.
		/// </summary>
		static Delegate GetMkd_Ljava_lang_String_Handler ()
		{
			if (cb_mkd_Ljava_lang_String_ == null)
				cb_mkd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Mkd_Ljava_lang_String_);
			return cb_mkd_Ljava_lang_String_;
		}

		static int n_Mkd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Mkd (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mkd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mkd", "(Ljava/lang/String;)I", "GetMkd_Ljava_lang_String_Handler")]
		public virtual unsafe int Mkd (string? pathname)
		{
			// Sends the new directory's pathname as a single Java string argument.
			const string __id = "mkd.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for mlsd with no argument. MLSD returns a machine-readable listing of the
		/// current directory over a data connection.
		/// </summary>
		static Delegate GetMlsdHandler ()
		{
			if (cb_mlsd == null)
				cb_mlsd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Mlsd);
			return cb_mlsd;
		}

		static int n_Mlsd (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mlsd ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mlsd' and count(parameter)=0]"
		[Register ("mlsd", "()I", "GetMlsdHandler")]
		public virtual unsafe int Mlsd ()
		{
			const string __id = "mlsd.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for mlsd with a path. It lists the given directory instead of the current
		/// one.
		/// </summary>
		static Delegate GetMlsd_Ljava_lang_String_Handler ()
		{
			if (cb_mlsd_Ljava_lang_String_ == null)
				cb_mlsd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Mlsd_Ljava_lang_String_);
			return cb_mlsd_Ljava_lang_String_;
		}

		static int n_Mlsd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Mlsd (path);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mlsd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mlsd", "(Ljava/lang/String;)I", "GetMlsd_Ljava_lang_String_Handler")]
		public virtual unsafe int Mlsd (string? path)
		{
			// The path is passed as a Java string. MLSD needs a data connection, so a passive or
			// active setup comes first.
			const string __id = "mlsd.(Ljava/lang/String;)I";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Handler cache for mlst with no argument. MLST returns facts about a single entry on the
		/// control connection itself.
		/// </summary>
		static Delegate GetMlstHandler ()
		{
			if (cb_mlst == null)
				cb_mlst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Mlst);
			return cb_mlst;
		}

		static int n_Mlst (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mlst ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mlst' and count(parameter)=0]"
		[Register ("mlst", "()I", "GetMlstHandler")]
		public virtual unsafe int Mlst ()
		{
			const string __id = "mlst.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for mlst with a path. It asks for facts about that path instead of the
		/// current directory.
		/// </summary>
		static Delegate GetMlst_Ljava_lang_String_Handler ()
		{
			if (cb_mlst_Ljava_lang_String_ == null)
				cb_mlst_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Mlst_Ljava_lang_String_);
			return cb_mlst_Ljava_lang_String_;
		}

		static int n_Mlst_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Mlst (path);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mlst' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("mlst", "(Ljava/lang/String;)I", "GetMlst_Ljava_lang_String_Handler")]
		public virtual unsafe int Mlst (string? path)
		{
			const string __id = "mlst.(Ljava/lang/String;)I";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Handler cache for mode. MODE selects the transfer mode with one of the 10 to 12
		/// constants.
		/// </summary>
		static Delegate GetMode_IHandler ()
		{
			if (cb_mode_I == null)
				cb_mode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Mode_I);
			return cb_mode_I;
		}

		static int n_Mode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mode (mode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='mode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("mode", "(I)I", "GetMode_IHandler")]
		public virtual unsafe int Mode (int mode)
		{
			const string __id = "mode.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mode);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for nlst with no argument. NLST lists only names, over a data connection.
		/// </summary>
		static Delegate GetNlstHandler ()
		{
			if (cb_nlst == null)
				cb_nlst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Nlst);
			return cb_nlst;
		}

		static int n_Nlst (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Nlst ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='nlst' and count(parameter)=0]"
		[Register ("nlst", "()I", "GetNlstHandler")]
		public virtual unsafe int Nlst ()
		{
			const string __id = "nlst.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for nlst with a pathname, which lists names under the given path.
		/// </summary>
		static Delegate GetNlst_Ljava_lang_String_Handler ()
		{
			if (cb_nlst_Ljava_lang_String_ == null)
				cb_nlst_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Nlst_Ljava_lang_String_);
			return cb_nlst_Ljava_lang_String_;
		}

		static int n_Nlst_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Nlst (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='nlst' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nlst", "(Ljava/lang/String;)I", "GetNlst_Ljava_lang_String_Handler")]
		public virtual unsafe int Nlst (string? pathname)
		{
			const string __id = "nlst.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for noop. NOOP does nothing on the server but draws a reply, which keeps
		/// the control connection active.
		/// </summary>
		static Delegate GetNoopHandler ()
		{
			if (cb_noop == null)
				cb_noop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Noop);
			return cb_noop;
		}

		static int n_Noop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Noop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='noop' and count(parameter)=0]"
		[Register ("noop", "()I", "GetNoopHandler")]
		public virtual unsafe int Noop ()
		{
			// Unlike the protected __noop hook, this one returns the Java int, so the caller can
			// check that the server answered.
			const string __id = "noop.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for pass. PASS sends the password and follows a USER command.
		/// </summary>
		static Delegate GetPass_Ljava_lang_String_Handler ()
		{
			if (cb_pass_Ljava_lang_String_ == null)
				cb_pass_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Pass_Ljava_lang_String_);
			return cb_pass_Ljava_lang_String_;
		}

		static int n_Pass_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The password is copied into a managed string before it reaches an overriding Pass.
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Pass (password);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='pass' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pass", "(Ljava/lang/String;)I", "GetPass_Ljava_lang_String_Handler")]
		public virtual unsafe int Pass (string? password)
		{
			// The password is sent as a Java string. The local reference is deleted once the call
			// ends, whatever the outcome.
			const string __id = "pass.(Ljava/lang/String;)I";
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Handler cache for pasv. PASV asks the server to open a port for a passive data
		/// connection.
		/// </summary>
		static Delegate GetPasvHandler ()
		{
			if (cb_pasv == null)
				cb_pasv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Pasv);
			return cb_pasv;
		}

		static int n_Pasv (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Pasv ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='pasv' and count(parameter)=0]"
		[Register ("pasv", "()I", "GetPasvHandler")]
		public virtual unsafe int Pasv ()
		{
			// The address and port the server offers are in ReplyString after this call. The
			// returned int only reports the outcome.
			const string __id = "pasv.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for port. PORT tells the server which local address and port to connect to
		/// for an active data transfer.
		/// </summary>
		static Delegate GetPort_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_port_Ljava_net_InetAddress_I == null)
				cb_port_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_Port_Ljava_net_InetAddress_I);
			return cb_port_Ljava_net_InetAddress_I;
		}

		static int n_Port_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.InetAddress? host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Port (host, port);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='port' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
		[Register ("port", "(Ljava/net/InetAddress;I)I", "GetPort_Ljava_net_InetAddress_IHandler")]
		public virtual unsafe int Port (global::Java.Net.InetAddress? host, int port)
		{
			// Same argument handling as Eprt: the host's existing handle, or a JNI null, plus the
			// port as an int.
			const string __id = "port.(Ljava/net/InetAddress;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// No new reference is made for host, so no local reference has to be deleted.
				// GC.KeepAlive below keeps the handle valid instead.
				__args [0] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				__args [1] = new JniArgumentValue (port);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (host);
			}
		}

		/// <summary>
		/// Handler cache for pwd. PWD asks for the server's current working directory.
		/// </summary>
		static Delegate GetPwdHandler ()
		{
			if (cb_pwd == null)
				cb_pwd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Pwd);
			return cb_pwd;
		}

		static int n_Pwd (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Pwd ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='pwd' and count(parameter)=0]"
		[Register ("pwd", "()I", "GetPwdHandler")]
		public virtual unsafe int Pwd ()
		{
			// The directory name arrives in the reply text. Read ReplyString after this call to
			// get it.
			const string __id = "pwd.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for quit. QUIT ends the session, and the server then closes the control
		/// connection.
		/// </summary>
		static Delegate GetQuitHandler ()
		{
			if (cb_quit == null)
				cb_quit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Quit);
			return cb_quit;
		}

		static int n_Quit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='quit' and count(parameter)=0]"
		[Register ("quit", "()I", "GetQuitHandler")]
		public virtual unsafe int Quit ()
		{
			// Only sends the command and returns the result. Closing the socket is left to the
			// caller.
			const string __id = "quit.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for rein. REIN resets the session to the state just after connecting, so
		/// login has to be repeated.
		/// </summary>
		static Delegate GetReinHandler ()
		{
			if (cb_rein == null)
				cb_rein = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Rein);
			return cb_rein;
		}

		static int n_Rein (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rein ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='rein' and count(parameter)=0]"
		[Register ("rein", "()I", "GetReinHandler")]
		public virtual unsafe int Rein ()
		{
			const string __id = "rein.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for rest. REST sets a restart marker, and the next RETR, STOR or APPE
		/// resumes from that point.
		/// </summary>
		static Delegate GetRest_Ljava_lang_String_Handler ()
		{
			if (cb_rest_Ljava_lang_String_ == null)
				cb_rest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Rest_Ljava_lang_String_);
			return cb_rest_Ljava_lang_String_;
		}

		static int n_Rest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? marker = JNIEnv.GetString (native_marker, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Rest (marker);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='rest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("rest", "(Ljava/lang/String;)I", "GetRest_Ljava_lang_String_Handler")]
		public virtual unsafe int Rest (string? marker)
		{
			// The marker is sent as a string, not a number. So an offset such as 1048576 goes
			// across as the text "1048576".
			const string __id = "rest.(Ljava/lang/String;)I";
			IntPtr native_marker = JNIEnv.NewString (marker);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_marker);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_marker);
			}
		}

		/// <summary>
		/// Handler cache for retr. RETR asks the server to send the named file over the data
		/// connection.
		/// </summary>
		static Delegate GetRetr_Ljava_lang_String_Handler ()
		{
			if (cb_retr_Ljava_lang_String_ == null)
				cb_retr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Retr_Ljava_lang_String_);
			return cb_retr_Ljava_lang_String_;
		}

		static int n_Retr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Retr (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='retr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retr", "(Ljava/lang/String;)I", "GetRetr_Ljava_lang_String_Handler")]
		public virtual unsafe int Retr (string? pathname)
		{
			// Order matters: data connection setup and any Rest must come before this call so that
			// the retrieval uses them.
			const string __id = "retr.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for rmd. RMD removes the named directory on the server.
		/// </summary>
		static Delegate GetRmd_Ljava_lang_String_Handler ()
		{
			if (cb_rmd_Ljava_lang_String_ == null)
				cb_rmd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Rmd_Ljava_lang_String_);
			return cb_rmd_Ljava_lang_String_;
		}

		static int n_Rmd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Rmd (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='rmd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("rmd", "(Ljava/lang/String;)I", "GetRmd_Ljava_lang_String_Handler")]
		public virtual unsafe int Rmd (string? pathname)
		{
			const string __id = "rmd.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for rnfr. RNFR names the file to rename and must come right before Rnto.
		/// </summary>
		static Delegate GetRnfr_Ljava_lang_String_Handler ()
		{
			if (cb_rnfr_Ljava_lang_String_ == null)
				cb_rnfr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Rnfr_Ljava_lang_String_);
			return cb_rnfr_Ljava_lang_String_;
		}

		static int n_Rnfr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Rnfr (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='rnfr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("rnfr", "(Ljava/lang/String;)I", "GetRnfr_Ljava_lang_String_Handler")]
		public virtual unsafe int Rnfr (string? pathname)
		{
			// Sends the source path. It only takes effect if the very next command is Rnto.
			const string __id = "rnfr.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for rnto. RNTO gives the new name for the path that the preceding Rnfr
		/// named.
		/// </summary>
		static Delegate GetRnto_Ljava_lang_String_Handler ()
		{
			if (cb_rnto_Ljava_lang_String_ == null)
				cb_rnto_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Rnto_Ljava_lang_String_);
			return cb_rnto_Ljava_lang_String_;
		}

		static int n_Rnto_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Rnto (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='rnto' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("rnto", "(Ljava/lang/String;)I", "GetRnto_Ljava_lang_String_Handler")]
		public virtual unsafe int Rnto (string? pathname)
		{
			// Sends the target path. Calling it without a successful Rnfr first leaves the server
			// with nothing to rename.
			const string __id = "rnto.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for sendCommand with an int command code. The Java side turns the code
		/// into command text.
		/// </summary>
		static Delegate GetSendCommand_IHandler ()
		{
			if (cb_sendCommand_I == null)
				cb_sendCommand_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SendCommand_I);
			return cb_sendCommand_I;
		}

		static int n_SendCommand_I (IntPtr jnienv, IntPtr native__this, int command)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendCommand (command);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendCommand", "(I)I", "GetSendCommand_IHandler")]
		public virtual unsafe int SendCommand (int command)
		{
			// Sends only the int code, with no argument string. The returned int is the Java
			// method's result.
			const string __id = "sendCommand.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (command);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This handler is marked Obsolete because it references the deprecated SendCommand(int,
		/// string).
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSendCommand_ILjava_lang_String_Handler ()
		{
			if (cb_sendCommand_ILjava_lang_String_ == null)
				cb_sendCommand_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SendCommand_ILjava_lang_String_);
			return cb_sendCommand_ILjava_lang_String_;
		}

		/// <summary>
		/// The entry point carries Obsolete too, so its call to the deprecated SendCommand(int,
		/// string) adds no new warning.
		/// </summary>
		[global::System.Obsolete]
		static int n_SendCommand_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int command, IntPtr native_args)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			int __result = __this.SendCommand (command, args);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendCommand", "(ILjava/lang/String;)I", "GetSendCommand_ILjava_lang_String_Handler")]
		[global::System.Obsolete (@"deprecated")]
		public virtual unsafe int SendCommand (int command, string? args)
		{
			// Two slots in Java order: the int command code first, then the argument string as a
			// Java reference.
			const string __id = "sendCommand.(ILjava/lang/String;)I";
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (command);
				__args [1] = new JniArgumentValue (native_args);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Handler cache for sendCommand with a command given as text, such as a raw verb.
		/// </summary>
		static Delegate GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		static int n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			int __result = __this.SendCommand (command);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendCommand", "(Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (string? command)
		{
			// The whole command is sent as one Java string argument. Its local reference is freed
			// in finally.
			const string __id = "sendCommand.(Ljava/lang/String;)I";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Handler cache for sendCommand with a text command and a separate argument string.
		/// </summary>
		static Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			int __result = __this.SendCommand (command, args);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (string? command, string? args)
		{
			// The command and args are separate Java strings, in that order. For example,
			// SendCommand("SITE", "CHMOD 644 x") passes both strings unchanged.
			const string __id = "sendCommand.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_args);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Both strings are freed in the order they were created. Each DeleteLocalRef runs
				// even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Handler cache for sendCommand with an FTPCmd object in place of a string or int code.
		/// </summary>
		static Delegate GetSendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Handler ()
		{
			if (cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_ == null)
				cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SendCommand_Lorg_apache_commons_net_ftp_FTPCmd_);
			return cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_;
		}

		static int n_SendCommand_Lorg_apache_commons_net_ftp_FTPCmd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Ftp.FTPCmd? command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (native_command, JniHandleOwnership.DoNotTransfer);
			int __result = __this.SendCommand (command);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPCmd']]"
		[Register ("sendCommand", "(Lorg/apache/commons/net/ftp/FTPCmd;)I", "GetSendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Handler")]
		public virtual unsafe int SendCommand (global::Org.Apache.Commons.Net.Ftp.FTPCmd? command)
		{
			// The FTPCmd wrapper is passed by its existing handle, so only GC.KeepAlive is needed,
			// with no local reference cleanup.
			const string __id = "sendCommand.(Lorg/apache/commons/net/ftp/FTPCmd;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command becomes IntPtr.Zero, a JNI null. What Java does with a null
				// command is left to the Java side.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Handler cache for sendCommand with an FTPCmd and an argument string.
		/// </summary>
		static Delegate GetSendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_ == null)
				cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_);
			return cb_sendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_;
		}

		static int n_SendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Ftp.FTPCmd? command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (native_command, JniHandleOwnership.DoNotTransfer);
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			int __result = __this.SendCommand (command, args);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='org.apache.commons.net.ftp.FTPCmd'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendCommand", "(Lorg/apache/commons/net/ftp/FTPCmd;Ljava/lang/String;)I", "GetSendCommand_Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (global::Org.Apache.Commons.Net.Ftp.FTPCmd? command, string? args)
		{
			// Only args needs a new Java string. The FTPCmd is passed by handle, so the finally
			// block frees just one reference.
			const string __id = "sendCommand.(Lorg/apache/commons/net/ftp/FTPCmd;Ljava/lang/String;)I";
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (native_args);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Frees the argument string and keeps the command wrapper alive until after the
				// Java call. These are the two separate cleanup duties of this overload.
				JNIEnv.DeleteLocalRef (native_args);
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Handler cache for site. SITE sends a server-specific command given by its parameters
		/// text.
		/// </summary>
		static Delegate GetSite_Ljava_lang_String_Handler ()
		{
			if (cb_site_Ljava_lang_String_ == null)
				cb_site_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Site_Ljava_lang_String_);
			return cb_site_Ljava_lang_String_;
		}

		static int n_Site_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parameters = JNIEnv.GetString (native_parameters, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Site (parameters);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='site' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("site", "(Ljava/lang/String;)I", "GetSite_Ljava_lang_String_Handler")]
		public virtual unsafe int Site (string? parameters)
		{
			// The parameters text is sent unchanged as one Java string. What it means depends on
			// the server.
			const string __id = "site.(Ljava/lang/String;)I";
			IntPtr native_parameters = JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// Handler cache for size. SIZE asks for the size of the file named by the argument.
		/// </summary>
		static Delegate GetSize_Ljava_lang_String_Handler ()
		{
			if (cb_size_Ljava_lang_String_ == null)
				cb_size_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Size_Ljava_lang_String_);
			return cb_size_Ljava_lang_String_;
		}

		static int n_Size_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parameters = JNIEnv.GetString (native_parameters, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Size (parameters);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='size' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("size", "(Ljava/lang/String;)I", "GetSize_Ljava_lang_String_Handler")]
		public virtual unsafe int Size (string? parameters)
		{
			// The argument is named parameters but is sent as one string. The size comes back in
			// the reply text, not in the returned int.
			const string __id = "size.(Ljava/lang/String;)I";
			IntPtr native_parameters = JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// Handler cache for smnt. SMNT mounts a different file system structure given by dir.
		/// </summary>
		static Delegate GetSmnt_Ljava_lang_String_Handler ()
		{
			if (cb_smnt_Ljava_lang_String_ == null)
				cb_smnt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Smnt_Ljava_lang_String_);
			return cb_smnt_Ljava_lang_String_;
		}

		static int n_Smnt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dir)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? dir = JNIEnv.GetString (native_dir, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Smnt (dir);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='smnt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("smnt", "(Ljava/lang/String;)I", "GetSmnt_Ljava_lang_String_Handler")]
		public virtual unsafe int Smnt (string? dir)
		{
			const string __id = "smnt.(Ljava/lang/String;)I";
			IntPtr native_dir = JNIEnv.NewString (dir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dir);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dir);
			}
		}

		/// <summary>
		/// Handler cache for stat with no argument. STAT then asks for the server or session
		/// status.
		/// </summary>
		static Delegate GetStatHandler ()
		{
			if (cb_stat == null)
				cb_stat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Stat);
			return cb_stat;
		}

		static int n_Stat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stat ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='stat' and count(parameter)=0]"
		[Register ("stat", "()I", "GetStatHandler")]
		public virtual unsafe int Stat ()
		{
			const string __id = "stat.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for stat with a pathname. With a path, STAT returns information about that
		/// path on the control connection.
		/// </summary>
		static Delegate GetStat_Ljava_lang_String_Handler ()
		{
			if (cb_stat_Ljava_lang_String_ == null)
				cb_stat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Stat_Ljava_lang_String_);
			return cb_stat_Ljava_lang_String_;
		}

		static int n_Stat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Stat (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='stat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stat", "(Ljava/lang/String;)I", "GetStat_Ljava_lang_String_Handler")]
		public virtual unsafe int Stat (string? pathname)
		{
			const string __id = "stat.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for stor. STOR uploads data to the named path and replaces any existing
		/// file there.
		/// </summary>
		static Delegate GetStor_Ljava_lang_String_Handler ()
		{
			if (cb_stor_Ljava_lang_String_ == null)
				cb_stor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Stor_Ljava_lang_String_);
			return cb_stor_Ljava_lang_String_;
		}

		static int n_Stor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Stor (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='stor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stor", "(Ljava/lang/String;)I", "GetStor_Ljava_lang_String_Handler")]
		public virtual unsafe int Stor (string? pathname)
		{
			const string __id = "stor.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for stou with no argument. STOU stores data under a unique name that the
		/// server picks.
		/// </summary>
		static Delegate GetStouHandler ()
		{
			if (cb_stou == null)
				cb_stou = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Stou);
			return cb_stou;
		}

		static int n_Stou (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stou ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='stou' and count(parameter)=0]"
		[Register ("stou", "()I", "GetStouHandler")]
		public virtual unsafe int Stou ()
		{
			const string __id = "stou.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for stou with a pathname. The server uses the pathname when it chooses the
		/// unique name.
		/// </summary>
		static Delegate GetStou_Ljava_lang_String_Handler ()
		{
			if (cb_stou_Ljava_lang_String_ == null)
				cb_stou_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Stou_Ljava_lang_String_);
			return cb_stou_Ljava_lang_String_;
		}

		static int n_Stou_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pathname = JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer);
			int __result = __this.Stou (pathname);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='stou' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stou", "(Ljava/lang/String;)I", "GetStou_Ljava_lang_String_Handler")]
		public virtual unsafe int Stou (string? pathname)
		{
			const string __id = "stou.(Ljava/lang/String;)I";
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Handler cache for stru. STRU sets the file structure with one of the 7 to 9 constants.
		/// </summary>
		static Delegate GetStru_IHandler ()
		{
			if (cb_stru_I == null)
				cb_stru_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Stru_I);
			return cb_stru_I;
		}

		static int n_Stru_I (IntPtr jnienv, IntPtr native__this, int structure)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stru (structure);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='stru' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stru", "(I)I", "GetStru_IHandler")]
		public virtual unsafe int Stru (int structure)
		{
			// Passes the structure code as given. For example, Stru(RecordStructure) sends 8.
			const string __id = "stru.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (structure);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for syst. SYST asks the server to name its operating system type, which
		/// arrives in the reply text.
		/// </summary>
		static Delegate GetSystHandler ()
		{
			if (cb_syst == null)
				cb_syst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Syst);
			return cb_syst;
		}

		static int n_Syst (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Syst ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='syst' and count(parameter)=0]"
		[Register ("syst", "()I", "GetSystHandler")]
		public virtual unsafe int Syst ()
		{
			const string __id = "syst.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for type with a single int file type.
		/// </summary>
		static Delegate GetType_IHandler ()
		{
			if (cb_type_I == null)
				cb_type_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Type_I);
			return cb_type_I;
		}

		static int n_Type_I (IntPtr jnienv, IntPtr native__this, int fileType)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type (fileType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='type' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("type", "(I)I", "GetType_IHandler")]
		public virtual unsafe int Type (int fileType)
		{
			// The int goes through unchanged. So Type(EbcdicFileType) sends 1 and
			// Type(AsciiFileType) sends 0.
			const string __id = "type.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fileType);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for type with a file type and a second value that is either a format or a
		/// byte size.
		/// </summary>
		static Delegate GetType_IIHandler ()
		{
			if (cb_type_II == null)
				cb_type_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Type_II);
			return cb_type_II;
		}

		static int n_Type_II (IntPtr jnienv, IntPtr native__this, int fileType, int formatOrByteSize)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type (fileType, formatOrByteSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='type' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("type", "(II)I", "GetType_IIHandler")]
		public virtual unsafe int Type (int fileType, int formatOrByteSize)
		{
			// The second value is a text format (4 to 6) for ASCII and EBCDIC, and a byte size for
			// LocalFileType. The Java method receives both ints in order.
			const string __id = "type.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fileType);
				__args [1] = new JniArgumentValue (formatOrByteSize);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for user. USER starts a login, and a Pass call usually follows it.
		/// </summary>
		static Delegate GetUser_Ljava_lang_String_Handler ()
		{
			if (cb_user_Ljava_lang_String_ == null)
				cb_user_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_User_Ljava_lang_String_);
			return cb_user_Ljava_lang_String_;
		}

		static int n_User_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username)
		{
			global::Org.Apache.Commons.Net.Ftp.FTP __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			int __result = __this.User (username);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTP']/method[@name='user' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("user", "(Ljava/lang/String;)I", "GetUser_Ljava_lang_String_Handler")]
		public virtual unsafe int User (string? username)
		{
			// Sends the user name as a Java string. The returned int shows whether the server
			// wants a password next or has logged the user in already.
			const string __id = "user.(Ljava/lang/String;)I";
			IntPtr native_username = JNIEnv.NewString (username);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_username);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
			}
		}

	}
}

/*
 * Exposes a configurable FTP directory-entry parser base class and a parser factory to managed
 * code, with each member forwarding its call across JNI to the Java object it wraps. Outbound
 * calls turn managed arguments into JNI local references and look up the Java method by name and
 * signature in a static peer-member table. They then wrap the returned handle as a managed object
 * and release the argument references in finally blocks. Inbound n_ callbacks run the other way:
 * they find the managed wrapper for a Java instance, call the managed virtual member so that
 * managed overrides take effect, and return the result as a new local reference. The invoker class
 * wraps Java parser instances that have no managed subclass and sends the abstract members to Java
 * by virtual dispatch.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {
	/// <summary>
	/// <para>New parser to allow configuration of the timestamp components via key parameter strings.  The server configuration is identified by a key constructed by concatenating:</para>
	/// <para>SYST system type</para>
	/// <para> [version] version of the system if not part of SYST</para>
	/// <para> [delimiter] settable delimiter default = " "</para>
	/// <para> [language] settable language default = "UNIX", which determines what timestamp components it is expected to find and in which order</para>
	/// <para>@see UnixConfigurableFTPFileEntryParserImpl#UNIX_CONFIG unixConfig for string component keywords</para>
	/// <para> Being an implementation of ConfigurableFTPFileEntryParser, once configured by setLanguage + setDelimiter, or by constructor, also hold on to that configuration as if the server is uniform across a site, will repeat the same config per open connection.  Thereafter, concurrently to parsing directory listings, the timestamp components can be adjusted for a specific time zone via configure()</para>
	/// <para>@since 1.4</para>
	/// </summary>
	/// <java-name>org/apache/commons/net/ftp/parser/ConfigurableFTPFileEntryParserImpl</java-name>
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/ConfigurableFTPFileEntryParserImpl", DoNotGenerateAcw=true)]
	public abstract class ConfigurableFTPFileEntryParserImpl : global::Org.Apache.Commons.Net.Ftp.Parser.RegexFTPFileEntryParserImpl, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
		/// <summary>
		/// Cached callback delegate for getDefaultConfiguration. It stays null until the handler
		/// getter first runs and is then reused for every later request.
		/// </summary>
		static Delegate cb_getDefaultConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DefaultConfiguration names this getter, so the runtime calls
		/// it when a managed subclass needs its Java native method bound. Each call returns the
		/// same delegate.
		/// </summary>
		static Delegate GetGetDefaultConfigurationHandler ()
		{
			// The delegate is built only on first use. JNINativeWrapper.CreateDelegate wraps
			// n_GetDefaultConfiguration so that a managed exception is passed back to Java instead
			// of escaping through native frames.
			if (cb_getDefaultConfiguration == null)
				cb_getDefaultConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultConfiguration);
			return cb_getDefaultConfiguration;
		}

		/// <summary>
		/// Java calls this when it invokes getDefaultConfiguration on an instance backed by a
		/// managed subclass. jnienv is the calling thread's JNI environment and native__this is the
		/// Java instance.
		/// </summary>
		static IntPtr n_GetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the Java caller, so the lookup only
			// finds the managed peer and takes no ownership.
			global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The configuration goes back as a fresh local reference because the Java caller takes
			// ownership of the value it receives.
			return JNIEnv.ToLocalJniHandle (__this.DefaultConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the configure(FTPClientConfig) callback, using the same lazy scheme
		/// as above.
		/// </summary>
		static Delegate cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
#pragma warning disable 0169
		static Delegate GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler ()
		{
			if (cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ == null)
				cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_);
			return cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		}

		/// <summary>
		/// Java calls this for configure on a managed-backed instance. Both the instance handle and
		/// the config handle arrive borrowed from the Java caller.
		/// </summary>
		static void n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The config is looked up with DoNotTransfer, so the caller's reference is not deleted
			// when this callback ends.
			global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual Configure, so an override in a managed subclass runs here.
			// The base implementation in turn forwards to the Java method.
			__this.Configure (config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parseTimestamp callback, filled on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_parseTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_parseTimestamp_Ljava_lang_String_ == null)
				cb_parseTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseTimestamp_Ljava_lang_String_);
			return cb_parseTimestamp_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for parseTimestamp on a managed-backed instance. The Java string is
		/// copied into managed memory before the managed method sees it.
		/// </summary>
		static IntPtr n_ParseTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timestampStr)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the borrowed java.lang.String into a managed string and leaves the
			// caller's reference intact.
			string? timestampStr = JNIEnv.GetString (native_timestampStr, JniHandleOwnership.DoNotTransfer);
			// The Calendar from the managed override goes back to Java as a new local reference
			// that the caller owns.
			return JNIEnv.ToLocalJniHandle (__this.ParseTimestamp (timestampStr));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class table of Java method IDs bound to the parser's Java class. Every outbound call
		/// in this class resolves its method here by name and signature, and the managed type
		/// recorded here is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/ConfigurableFTPFileEntryParserImpl", typeof (ConfigurableFTPFileEntryParserImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer table instead of being looked up
		/// again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the inherited invocation helpers resolve
			// method IDs against the parser's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
			// type this binding level stands for. The runtime uses them to choose between virtual
			// and non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// javaReference or leaves it with the caller. The runtime uses this constructor when it
		/// builds a managed peer for a Java instance.
		/// </summary>
		protected ConfigurableFTPFileEntryParserImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/constructor[@name='ConfigurableFTPFileEntryParserImpl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		unsafe public ConfigurableFTPFileEntryParserImpl (string? regex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so construction stops here
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The regex becomes a JNI local reference. The finally block releases it whether
			// construction succeeds or throws.
			IntPtr native_regex = JNIEnv.NewString (regex);
			try {
				// One-slot argument array on the stack, matching the single String in the
				// "(Ljava/lang/String;)V" signature. Slots must follow the order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_regex);
				// Allocates the Java object using this.GetType() rather than the declared type, so
				// a managed subclass is created through its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// Binds the new Java reference to this wrapper before the Java constructor runs.
				// TransferLocalRef gives the wrapper responsibility for that local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. It runs after
				// SetHandle so that any callback the Java constructor makes into a managed
				// override finds this peer already in place.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releasing the reference here keeps repeated constructions from piling up JNI
				// local references, which are limited per native frame.
				JNIEnv.DeleteLocalRef (native_regex);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/constructor[@name='ConfigurableFTPFileEntryParserImpl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		unsafe public ConfigurableFTPFileEntryParserImpl (string? regex, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java peer is already attached, as in the one-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_regex = JNIEnv.NewString (regex);
			try {
				// Two slots, filled in signature order: the regex string handle first, then flags
				// passed as a Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_regex);
				__args [1] = new JniArgumentValue (flags);
				// This signature string must match the one passed to FinishCreateInstance below. A
				// mismatch would select a different Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Releases the regex local reference on both the success path and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_regex);
			}
		}

		/// <summary>
		/// Each concrete parser supplies its own default configuration here. Java reaches a managed
		/// override through GetGetDefaultConfigurationHandler, and reaches Java-only
		/// implementations through the invoker's override.
		/// </summary>
		protected abstract FTPClientConfig? DefaultConfiguration
		{
			// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
			[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
		[Register ("configure", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler")]
		unsafe public virtual void Configure (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config)
		{
			// Method key made of the Java name plus its JNI signature. The peer table resolves it
			// to a cached method ID.
			const string __id = "configure.(Lorg/apache/commons/net/ftp/FTPClientConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is passed as a zero handle, which JNI treats as Java null. The
				// cast to object makes the null test a plain reference comparison that ignores any
				// == operator defined on the config type.
				__args [0] = new JniArgumentValue ((object?) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The helper picks virtual or non-virtual dispatch, so a managed subclass that
				// overrides Configure and calls base reaches the Java method instead of looping
				// back through the callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps config reachable until the Java call returns. Otherwise the collector
				// could finalize config while its raw handle is still being used by Java.
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/method[@name='parseTimestamp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseTimestamp", "(Ljava/lang/String;)Ljava/util/Calendar;", "GetParseTimestamp_Ljava_lang_String_Handler")]
		unsafe public virtual global::Java.Util.Calendar ParseTimestamp (string? timestampStr)
		{
			const string __id = "parseTimestamp.(Ljava/lang/String;)Ljava/util/Calendar;";
			// Converts the managed timestamp text into a Java string local reference, which is
			// freed in the finally block.
			IntPtr native_timestampStr = JNIEnv.NewString (timestampStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_timestampStr);
				// Dispatch follows the same rules as Configure. The returned Calendar arrives as a
				// local reference in __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the Calendar wrapper own and later release that reference.
				// The null-forgiving operator adds no runtime check, so a null from Java still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_timestampStr);
			}
		}

	}

	/// <summary>
	/// <para>New parser to allow configuration of the timestamp components via key parameter strings.  The server configuration is identified by a key constructed by concatenating:</para>
	/// <para>SYST system type</para>
	/// <para> [version] version of the system if not part of SYST</para>
	/// <para> [delimiter] settable delimiter default = " "</para>
	/// <para> [language] settable language default = "UNIX", which determines what timestamp components it is expected to find and in which order</para>
	/// <para>@see UnixConfigurableFTPFileEntryParserImpl#UNIX_CONFIG unixConfig for string component keywords</para>
	/// <para> Being an implementation of ConfigurableFTPFileEntryParser, once configured by setLanguage + setDelimiter, or by constructor, also hold on to that configuration as if the server is uniform across a site, will repeat the same config per open connection.  Thereafter, concurrently to parsing directory listings, the timestamp components can be adjusted for a specific time zone via configure()</para>
	/// <para>@since 1.4</para>
	/// </summary>
	/// <java-name>org/apache/commons/net/ftp/parser/ConfigurableFTPFileEntryParserImpl</java-name>
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/ConfigurableFTPFileEntryParserImpl", DoNotGenerateAcw=true)]
	internal class ConfigurableFTPFileEntryParserImplInvoker : global::Org.Apache.Commons.Net.Ftp.Parser.ConfigurableFTPFileEntryParserImpl {

		/// <summary>
		/// The runtime calls this with a Java handle whose concrete class has no managed binding,
		/// so managed code can hold that object as the abstract parser type.
		/// </summary>
		public ConfigurableFTPFileEntryParserImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Reports the invoker's own peer table, which records the invoker as the managed type
			// bound to the Java parser class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Matches GetType() for invoker instances, because the invoker's table records the
			// invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate from the base class's private table. The invoker's overrides below resolve
		/// their method IDs through this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/ConfigurableFTPFileEntryParserImpl", typeof (ConfigurableFTPFileEntryParserImplInvoker));

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
		protected override unsafe global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? DefaultConfiguration
		{
			// The Register attribute sits on the getter here, while the abstract property above
			// carries it on its own getter declaration. Both name the same Java method and
			// handler.
			[Register ("getDefaultConfiguration", "()Lorg/apache/commons/net/ftp/FTPClientConfig;", "GetGetDefaultConfigurationHandler")]
			get {
				const string __id = "getDefaultConfiguration.()Lorg/apache/commons/net/ftp/FTPClientConfig;";
				// InvokeAbstractObjectMethod always dispatches virtually, so the Java object's own
				// getDefaultConfiguration implementation runs. null is passed because the method
				// takes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned wrapper takes over the local reference in __rm, and the nullable
				// return type allows a null configuration.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='ConfigurableFTPFileEntryParserImpl']/method[@name='parseFTPEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile ParseFTPEntry (string? p0)
		{
			const string __id = "parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;";
			// p0, the raw listing line, becomes a Java string local reference that is released in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch only, since there is no Java base implementation to call
				// non-virtually.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The FTPFile wrapper owns the returned reference. The null-forgiving operator
				// does not check the value at run time.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	/// <java-name>org/apache/commons/net/ftp/parser/DefaultFTPFileEntryParserFactory</java-name>
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/DefaultFTPFileEntryParserFactory", DoNotGenerateAcw=true)]
	public class DefaultFTPFileEntryParserFactory : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactory {
		/// <summary>
		/// Peer table bound to the Java factory class. Every outbound factory call below resolves
		/// its method ID here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/DefaultFTPFileEntryParserFactory", typeof (DefaultFTPFileEntryParserFactory));

		/// <summary>
		/// Raw handle of the Java factory class, read from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the factory's own table makes inherited helpers resolve methods against
			// the factory class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, identifies this binding level to the runtime when it
			// chooses virtual or non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java factory object. transfer decides who owns javaReference.
		/// </summary>
		protected DefaultFTPFileEntryParserFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/constructor[@name='DefaultFTPFileEntryParserFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		unsafe public DefaultFTPFileEntryParserFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java peer is already attached, so no second Java factory is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument "()V" constructor needs no argument array, so null is passed. The
			// runtime type of this picks the Java class for managed subclasses.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is bound before FinishCreateInstance so that constructor callbacks can
			// find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the createFileEntryParser(String) callback. The FTPClientConfig
		/// overload keeps a separate cache because its Java signature differs.
		/// </summary>
		static Delegate cb_createFileEntryParser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFileEntryParser_Ljava_lang_String_Handler ()
		{
			if (cb_createFileEntryParser_Ljava_lang_String_ == null)
				cb_createFileEntryParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFileEntryParser_Ljava_lang_String_);
			return cb_createFileEntryParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for createFileEntryParser(String) on a managed-backed factory.
		/// native_key is borrowed from the caller.
		/// </summary>
		static IntPtr n_CreateFileEntryParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual overload that takes a string, so a managed
			// subclass can choose the parser for a given key.
			global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser __ret = __this.CreateFileEntryParser (key);
			// The chosen parser goes back as a new local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createFileEntryParser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createFileEntryParser", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateFileEntryParser_Ljava_lang_String_Handler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateFileEntryParser (string? key)
		{
			const string __id = "createFileEntryParser.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// The key becomes a Java string local reference, which is released in the finally
			// block.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// Calls the Java createFileEntryParser(String). Dispatch follows the same
				// virtual-or-non-virtual rule as the parser's Configure.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the parser interface type, and the wrapper owns the
				// returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Delegate cache for the createFileEntryParser(FTPClientConfig) callback. Its marshal
		/// shape, _JniMarshal_PPL_L, matches the string overload, but it binds a different method.
		/// </summary>
		static Delegate cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_;
#pragma warning disable 0169
		static Delegate GetCreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler ()
		{
			if (cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ == null)
				cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_);
			return cb_createFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		}

		/// <summary>
		/// Java calls this for the configuration overload. The config handle is borrowed, hence
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_CreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution on the FTPClientConfig argument selects the matching managed
			// overload, not the one that takes a string.
			global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser __ret = __this.CreateFileEntryParser (config);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createFileEntryParser' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
		[Register ("createFileEntryParser", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateFileEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config)
		{
			const string __id = "createFileEntryParser.(Lorg/apache/commons/net/ftp/FTPClientConfig;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a zero handle, which Java receives as null. The object
				// cast keeps the comparison a reference test.
				__args [0] = new JniArgumentValue ((object?) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps config alive until Java has finished with its handle.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Delegate cache for the createMVSEntryParser callback. Each no-argument create method
		/// below follows the same pattern: cache, callback, outbound call.
		/// </summary>
		static Delegate cb_createMVSEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateMVSEntryParserHandler ()
		{
			if (cb_createMVSEntryParser == null)
				cb_createMVSEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMVSEntryParser);
			return cb_createMVSEntryParser;
		}

		/// <summary>
		/// Java calls this for createMVSEntryParser on a managed-backed factory. The managed
		/// method's result goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateMVSEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateMVSEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createMVSEntryParser' and count(parameter)=0]"
		[Register ("createMVSEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateMVSEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateMVSEntryParser ()
		{
			const string __id = "createMVSEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// No arguments, so null is passed. The returned parser reference goes to the wrapper
			// below.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createNTFTPEntryParser callback, built on first request.
		/// </summary>
		static Delegate cb_createNTFTPEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateNTFTPEntryParserHandler ()
		{
			if (cb_createNTFTPEntryParser == null)
				cb_createNTFTPEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNTFTPEntryParser);
			return cb_createNTFTPEntryParser;
		}

		static IntPtr n_CreateNTFTPEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual CreateNTFTPEntryParser, so a managed override decides what
			// Java gets back.
			return JNIEnv.ToLocalJniHandle (__this.CreateNTFTPEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createNTFTPEntryParser' and count(parameter)=0]"
		[Register ("createNTFTPEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateNTFTPEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateNTFTPEntryParser ()
		{
			const string __id = "createNTFTPEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// Forwards to the Java createNTFTPEntryParser with no arguments. The wrapper takes
			// ownership of the returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createNetwareFTPEntryParser callback.
		/// </summary>
		static Delegate cb_createNetwareFTPEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateNetwareFTPEntryParserHandler ()
		{
			if (cb_createNetwareFTPEntryParser == null)
				cb_createNetwareFTPEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNetwareFTPEntryParser);
			return cb_createNetwareFTPEntryParser;
		}

		static IntPtr n_CreateNetwareFTPEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Result of the managed create method, handed to Java as a local reference the caller
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.CreateNetwareFTPEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createNetwareFTPEntryParser' and count(parameter)=0]"
		[Register ("createNetwareFTPEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateNetwareFTPEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateNetwareFTPEntryParser ()
		{
			const string __id = "createNetwareFTPEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// Calls the Java createNetwareFTPEntryParser and wraps the result as the parser
			// interface.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createOS2FTPEntryParser callback.
		/// </summary>
		static Delegate cb_createOS2FTPEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateOS2FTPEntryParserHandler ()
		{
			if (cb_createOS2FTPEntryParser == null)
				cb_createOS2FTPEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateOS2FTPEntryParser);
			return cb_createOS2FTPEntryParser;
		}

		static IntPtr n_CreateOS2FTPEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call through the managed virtual method, so overrides take effect.
			return JNIEnv.ToLocalJniHandle (__this.CreateOS2FTPEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createOS2FTPEntryParser' and count(parameter)=0]"
		[Register ("createOS2FTPEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateOS2FTPEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateOS2FTPEntryParser ()
		{
			const string __id = "createOS2FTPEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// Calls the Java createOS2FTPEntryParser. The null-forgiving operator on the next line
			// does not check the result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createOS400FTPEntryParser callback.
		/// </summary>
		static Delegate cb_createOS400FTPEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateOS400FTPEntryParserHandler ()
		{
			if (cb_createOS400FTPEntryParser == null)
				cb_createOS400FTPEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateOS400FTPEntryParser);
			return cb_createOS400FTPEntryParser;
		}

		static IntPtr n_CreateOS400FTPEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed result back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateOS400FTPEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createOS400FTPEntryParser' and count(parameter)=0]"
		[Register ("createOS400FTPEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateOS400FTPEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateOS400FTPEntryParser ()
		{
			const string __id = "createOS400FTPEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// Calls the Java createOS400FTPEntryParser and wraps the returned reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createUnixFTPEntryParser callback.
		/// </summary>
		static Delegate cb_createUnixFTPEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateUnixFTPEntryParserHandler ()
		{
			if (cb_createUnixFTPEntryParser == null)
				cb_createUnixFTPEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateUnixFTPEntryParser);
			return cb_createUnixFTPEntryParser;
		}

		static IntPtr n_CreateUnixFTPEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call to the managed virtual CreateUnixFTPEntryParser.
			return JNIEnv.ToLocalJniHandle (__this.CreateUnixFTPEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createUnixFTPEntryParser' and count(parameter)=0]"
		[Register ("createUnixFTPEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateUnixFTPEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateUnixFTPEntryParser ()
		{
			const string __id = "createUnixFTPEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// Calls the Java createUnixFTPEntryParser. The wrapper owns the returned local
			// reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the createVMSVersioningFTPEntryParser callback, the last of the
		/// per-method caches.
		/// </summary>
		static Delegate cb_createVMSVersioningFTPEntryParser;
#pragma warning disable 0169
		static Delegate GetCreateVMSVersioningFTPEntryParserHandler ()
		{
			if (cb_createVMSVersioningFTPEntryParser == null)
				cb_createVMSVersioningFTPEntryParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateVMSVersioningFTPEntryParser);
			return cb_createVMSVersioningFTPEntryParser;
		}

		static IntPtr n_CreateVMSVersioningFTPEntryParser (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.DefaultFTPFileEntryParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a local reference owned by the caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateVMSVersioningFTPEntryParser ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.net.ftp.parser']/class[@name='DefaultFTPFileEntryParserFactory']/method[@name='createVMSVersioningFTPEntryParser' and count(parameter)=0]"
		[Register ("createVMSVersioningFTPEntryParser", "()Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateVMSVersioningFTPEntryParserHandler")]
		unsafe public virtual global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser CreateVMSVersioningFTPEntryParser ()
		{
			const string __id = "createVMSVersioningFTPEntryParser.()Lorg/apache/commons/net/ftp/FTPFileEntryParser;";
			// Calls the Java createVMSVersioningFTPEntryParser with no arguments and wraps what it
			// returns as the parser interface.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}

/*
 * Exposes the Java class org.apache.commons.net.ftp.FTPSClient to C# as a managed peer over JNI.
 * Each public member converts its arguments to JNI values, calls the matching Java field,
 * constructor or method through the shared member table _members using a "name.signature" key, and
 * converts the result back, freeing any local references it made. When Java calls an overridable
 * member on a managed subclass, a lazily cached delegate and a static n_ callback find the managed
 * peer from the incoming handle and forward the call to the C# member. Each constructor binds the
 * new Java object's handle to this peer before the Java constructor body runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {
	/// <summary>
	/// <para>FTPSClient is an extension of that implements the <b>FTP Security Extensions</b> specified by <a href="http://tools.ietf.org/html/rfc4217">RFC 4217</a>.</para><para>The following code sample shows how to establish a new connection, use GSSAPI ADAT, PROT and PBSZ commands to protect the data transmitted between the client and the FTP server. </para><para><code><pre>
	///  FTPSClient client = new FTPSClient(false);
	///  client.connect("localhost", 21);
	///  int replyCode;
	///
	///  replyCode = client.auth(FTPSClient.TLS);
	///  if (!FTPReply.isPositiveCompletion(replyCode)) {
	///      throw FTPClientErrorException(client.getReplyString());
	///  }
	///
	///  replyCode = client.execADAT("dummy"); // step 1
	///  if (FTPReply.REPLY_111_ADAT_NEEDED != replyCode) {
	///      throw FTPClientErrorException(client.getReplyString());
	///  }
	///
	///  replyCode = client.execADAT("dummy"); // final step
	///  if (FTPReply.REPLY_235_ADAT_SUCCESS != replyCode) {
	///      throw FTPClientErrorException(client.getReplyString());
	///  }
	///
	///  // Protect the data channel. Use clear to disable protection.
	///  // Only STREAM transfer mode and FILE_STRUCTURE is permitted in RFC 2228.
	///  client.execPBSZ(0);
	///  client.execPROT("P");
	///  // now go on with normal client.xxx() calls, all communication and data will
	///  // be protected with the DES 64bit cypher in Private protection buffer mode
	///
	///  // ...
	///  
	///  // disconnect
	///  client.logout();
	///  client.disconnect();
	/// </pre></code></para><para><para> org.apache.commons.net.ftp.FTPSClient </para></para><para><para></para><para></para></para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPSClient", DoNotGenerateAcw=true)]
	public class FTPSClient : global::Org.Apache.Commons.Net.Ftp.FTPClient {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/field[@name='DEFAULT_FTPS_DATA_PORT']"
		[global::Android.Runtime.Register ("DEFAULT_FTPS_DATA_PORT")]
		public const int DefaultFtpsDataPort = (int) 989;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/field[@name='DEFAULT_FTPS_PORT']"
		[global::Android.Runtime.Register ("DEFAULT_FTPS_PORT")]
		public const int DefaultFtpsPort = (int) 990;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/field[@name='KEYSTORE_ALGORITHM']"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("KEYSTORE_ALGORITHM")]
		public static string KeystoreAlgorithm {
			// Reads the Java static field on every access, so a change made from Java or through
			// the setter shows up at once; nothing is cached on the managed side.
			get {
				// The key pairs the Java field name with its type descriptor, a java.lang.String.
				// TransferLocalRef lets GetString free the local reference from the field read
				// once the text is copied, and a null field yields null.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("KEYSTORE_ALGORITHM.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string holding the managed text and returns a local
				// reference that this setter owns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The JniObjectReference only wraps the existing handle. Once the static field
					// has been assigned, the Java side keeps the string reachable on its own, so
					// the local reference is no longer needed.
					_members.StaticFields.SetValue ("KEYSTORE_ALGORITHM.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws,
					// so repeated writes do not pile up entries in the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/field[@name='PROVIDER']"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("PROVIDER")]
		public static string Provider {
			get {
				// Uses the same read path as KeystoreAlgorithm and returns a fresh managed string
				// each time, or null when the Java field holds null.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PROVIDER.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is written to a static field of the Java class, so it applies to every
				// FTPSClient in the process, not only to one instance.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PROVIDER.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Frees the temporary Java string whether or not the field write succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/field[@name='STORE_TYPE']"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("STORE_TYPE")]
		public static string StoreType {
			get {
				// Returns the current value of the Java static field STORE_TYPE, converted to a
				// managed string on each call.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("STORE_TYPE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new text exists as a Java string only for the length of this setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("STORE_TYPE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/field[@name='TRUSTSTORE_ALGORITHM']"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("TRUSTSTORE_ALGORITHM")]
		public static string TruststoreAlgorithm {
			get {
				// Reads TRUSTSTORE_ALGORITHM from the Java class on each access. Like the other
				// three string fields, it is shared by all instances.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TRUSTSTORE_ALGORITHM.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writes follow the same steps as the other static string setters: create the Java
				// string, assign it, then free the local reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("TRUSTSTORE_ALGORITHM.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for the Java class org/apache/commons/net/ftp/FTPSClient. Every field,
		/// constructor and method call in this class resolves its Java member here through the
		/// "name.signature" keys, and typeof(FTPSClient) records which managed type the table
		/// belongs to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPSClient", typeof (FTPSClient));

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class object held by _members, for callers that need the
				// class itself rather than an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members makes the inherited invoke and field helpers use this class's
			// Java members instead of FTPClient's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class that serves as the boundary when the runtime decides whether a call
			// on this object may use ordinary Java virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass. It is the peer type FTPSClient that the
			// dispatch check compares the object's runtime type against.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java FTPSClient that already exists.
		/// transfer says whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected FTPSClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/constructor[@name='FTPSClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FTPSClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so Handle is normally zero at this point. A nonzero
			// handle means a Java object is already attached to this peer, for example when Java
			// created the object and the runtime is building its managed side, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;
			// "()V" selects the parameterless Java constructor. Passing GetType() lets the object
			// be created for a managed subclass's Java type instead of always for FTPSClient.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so a callback from that
			// constructor into an overridden member already finds this peer. TransferLocalRef lets
			// the peer replace the local reference with its own lasting one.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the chosen Java constructor on the object that was just bound. The order
			// StartCreateInstance, SetHandle, FinishCreateInstance has to be kept.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/constructor[@name='FTPSClient' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe FTPSClient (bool isImplicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early, as the parameterless constructor does, when a Java object is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;
			// stackalloc puts the one-slot argument buffer on the stack, so it needs no freeing.
			// The slot count must match the descriptor "(Z)V", which takes one boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool becomes the single Java boolean argument, isImplicit.
			__args [0] = new JniArgumentValue (isImplicit);
			// StartCreateInstance and FinishCreateInstance get the same descriptor and buffer, so
			// both resolve the same Java constructor.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/constructor[@name='FTPSClient' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(ZLjavax/net/ssl/SSLContext;)V", "")]
		public unsafe FTPSClient (bool isImplicit, global::Javax.Net.Ssl.SSLContext? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early for an already attached Java object, before context is touched.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Two slots in descriptor order: the boolean first, then the SSLContext reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isImplicit);
				// A null context is sent as a null Java reference. Otherwise the wrapper's
				// existing handle is passed and no new reference is created, which is why only
				// KeepAlive follows and there is no DeleteLocalRef.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// Keeps the managed SSLContext wrapper reachable until the Java constructor
				// returns, so a collection cannot release its handle while the raw pointer in the
				// buffer is still in use.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/constructor[@name='FTPSClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FTPSClient (string? protocol) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// The protocol text becomes a local Java string before the try block starts, so the
			// finally only ever deletes a reference that was actually created.
			IntPtr native_protocol = global::Android.Runtime.JNIEnv.NewString (protocol);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocol);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary string after the Java constructor returns, on success or
				// failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocol);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/constructor[@name='FTPSClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe FTPSClient (string? protocol, bool isImplicit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_protocol = global::Android.Runtime.JNIEnv.NewString (protocol);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows "(Ljava/lang/String;Z)V": the protocol string first, then
				// isImplicit. If the slots were swapped, JNI would read a boolean where it expects
				// a reference.
				__args [0] = new JniArgumentValue (native_protocol);
				__args [1] = new JniArgumentValue (isImplicit);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Releases the protocol string's local reference once construction has finished or
				// failed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocol);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/constructor[@name='FTPSClient' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLContext']]"
		[Register (".ctor", "(Ljavax/net/ssl/SSLContext;)V", "")]
		public unsafe FTPSClient (global::Javax.Net.Ssl.SSLContext? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early for an already attached object, so context is never read.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference. A non-null one contributes its
				// existing handle without creating a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljavax/net/ssl/SSLContext;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the JNI constructor call is over.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes when getAuthValue reaches a managed subclass that
		/// overrides AuthValue. It is filled on first use.
		/// </summary>
		static Delegate? cb_getAuthValue;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the getter's Register attribute. The runtime looks it up
		/// by that name when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAuthValueHandler ()
		{
			// Builds the delegate once and reuses it afterwards. The cast fixes its native shape:
			// a JNIEnv pointer and an object pointer in, an object reference out.
			if (cb_getAuthValue == null)
				cb_getAuthValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthValue);
			return cb_getAuthValue;
		}

		/// <summary>
		/// Entry point that Java calls for getAuthValue on a managed subclass. It turns the raw
		/// pointers into the managed peer and asks the C# property.
		/// </summary>
		static IntPtr n_GetAuthValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the object reference belongs to this JNI call frame.
			// The peer returned is the existing managed object for that Java instance.
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local string holding the managed value. JNI releases it when
			// control returns to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.AuthValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setAuthValue callbacks. The connector below creates it lazily.
		/// </summary>
		static Delegate? cb_setAuthValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAuthValue_Ljava_lang_String_Handler ()
		{
			// Wraps n_SetAuthValue_Ljava_lang_String_ on first request in a delegate that takes
			// two pointers and a string reference and returns nothing.
			if (cb_setAuthValue_Ljava_lang_String_ == null)
				cb_setAuthValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAuthValue_Ljava_lang_String_);
			return cb_setAuthValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setAuthValue reaches a managed override. native_auth is the Java
		/// string argument.
		/// </summary>
		static void n_SetAuthValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_auth)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java text into a managed string without taking the argument reference.
			// The ! only quiets the nullable check, so a null Java string still arrives as null.
			string? auth = global::Android.Runtime.JNIEnv.GetString (native_auth, JniHandleOwnership.DoNotTransfer)!;
			// Forwards through the virtual property, so a subclass's override of the setter
			// receives the value.
			__this.AuthValue = auth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getAuthValue' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setAuthValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? AuthValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getAuthValue' and count(parameter)=0]"
			[Register ("getAuthValue", "()Ljava/lang/String;", "GetGetAuthValueHandler")]
			get {
				// The key joins the Java method name and its descriptor: no parameters,
				// java.lang.String result.
				const string __id = "getAuthValue.()Ljava/lang/String;";
			
				// For a plain FTPSClient this uses Java virtual dispatch. For a managed subclass
				// it calls FTPSClient's Java implementation directly, so an override that calls
				// base does not loop back into itself. null means there are no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference. A null result
				// stays null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setAuthValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAuthValue", "(Ljava/lang/String;)V", "GetSetAuthValue_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAuthValue.(Ljava/lang/String;)V";
				// Converts the new value into a local Java string that lives only for this call.
				IntPtr native_auth = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_auth);
					// The setter dispatches by the same rule as the getter: virtual for a plain
					// FTPSClient, direct for a managed subclass.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary string, including when the Java setter throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_auth);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getEnableSessionCreation callbacks.
		/// </summary>
		static Delegate? cb_getEnableSessionCreation;
#pragma warning disable 0169
		static Delegate GetGetEnableSessionCreationHandler ()
		{
			// Created on first request. The marshal type takes two pointers and returns a boolean.
			if (cb_getEnableSessionCreation == null)
				cb_getEnableSessionCreation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEnableSessionCreation);
			return cb_getEnableSessionCreation;
		}

		/// <summary>
		/// Reached from Java on a managed subclass. It returns the override's answer as a Java
		/// boolean.
		/// </summary>
		static bool n_GetEnableSessionCreation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableSessionCreation;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getEnableSessionCreation' and count(parameter)=0]"
		public virtual unsafe bool EnableSessionCreation {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getEnableSessionCreation' and count(parameter)=0]"
			[Register ("getEnableSessionCreation", "()Z", "GetGetEnableSessionCreationHandler")]
			get {
				// This property only reads, through getEnableSessionCreation. Writing goes through
				// SetEnabledSessionCreation, which wraps a Java method with a different name.
				const string __id = "getEnableSessionCreation.()Z";
			
				// A boolean comes back as a plain value, so there is no reference to free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate for isEndpointCheckingEnabled callbacks.
		/// </summary>
		static Delegate? cb_isEndpointCheckingEnabled;
#pragma warning disable 0169
		static Delegate GetIsEndpointCheckingEnabledHandler ()
		{
			// Created lazily, then returned unchanged on every later request.
			if (cb_isEndpointCheckingEnabled == null)
				cb_isEndpointCheckingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEndpointCheckingEnabled);
			return cb_isEndpointCheckingEnabled;
		}

		/// <summary>
		/// Bridges Java's isEndpointCheckingEnabled to the managed property getter.
		/// </summary>
		static bool n_IsEndpointCheckingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndpointCheckingEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setEndpointCheckingEnabled callbacks.
		/// </summary>
		static Delegate? cb_setEndpointCheckingEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEndpointCheckingEnabled_ZHandler ()
		{
			// The delegate takes two pointers and a boolean and returns nothing, matching "(Z)V".
			if (cb_setEndpointCheckingEnabled_Z == null)
				cb_setEndpointCheckingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEndpointCheckingEnabled_Z);
			return cb_setEndpointCheckingEnabled_Z;
		}

		/// <summary>
		/// enable arrives as a managed bool already converted by the marshaller, so only the peer
		/// needs to be looked up.
		/// </summary>
		static void n_SetEndpointCheckingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual setter, so an override sees the change.
			__this.EndpointCheckingEnabled = enable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='isEndpointCheckingEnabled' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setEndpointCheckingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool EndpointCheckingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='isEndpointCheckingEnabled' and count(parameter)=0]"
			[Register ("isEndpointCheckingEnabled", "()Z", "GetIsEndpointCheckingEnabledHandler")]
			get {
				// The getter maps to the Java name isEndpointCheckingEnabled, not a get-prefixed
				// name, so the key must keep exactly that spelling.
				const string __id = "isEndpointCheckingEnabled.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setEndpointCheckingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEndpointCheckingEnabled", "(Z)V", "GetSetEndpointCheckingEnabled_ZHandler")]
			set {
				// The key must match the Java name and "(Z)V" exactly, or the method lookup fails
				// at runtime.
				const string __id = "setEndpointCheckingEnabled.(Z)V";
				
				// One slot for the single boolean. No references are created, so this setter needs
				// no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getHostnameVerifier callbacks.
		/// </summary>
		static Delegate? cb_getHostnameVerifier;
#pragma warning disable 0169
		static Delegate GetGetHostnameVerifierHandler ()
		{
			// Wrapped once. The delegate returns an object reference to Java.
			if (cb_getHostnameVerifier == null)
				cb_getHostnameVerifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHostnameVerifier);
			return cb_getHostnameVerifier;
		}

		/// <summary>
		/// Java calls this when getHostnameVerifier is overridden in managed code.
		/// </summary>
		static IntPtr n_GetHostnameVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the verifier that the override
			// returns, or a null reference when it returns null.
			return JNIEnv.ToLocalJniHandle (__this.HostnameVerifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setHostnameVerifier callbacks.
		/// </summary>
		static Delegate? cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
#pragma warning disable 0169
		static Delegate GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler ()
		{
			// Built on first request from the static n_ method below.
			if (cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ == null)
				cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_);
			return cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
		}

		/// <summary>
		/// Receives the Java verifier as a raw reference owned by the call frame.
		/// </summary>
		static void n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newHostnameVerifier)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject finds or creates the managed wrapper for that verifier without taking over
			// the reference. A null reference gives null, despite the !.
			global::Javax.Net.Ssl.IHostnameVerifier? newHostnameVerifier = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (native_newHostnameVerifier, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a managed override decides what happens
			// next.
			__this.HostnameVerifier = newHostnameVerifier;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getHostnameVerifier' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setHostnameVerifier' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.HostnameVerifier']]"
		public virtual unsafe global::Javax.Net.Ssl.IHostnameVerifier? HostnameVerifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getHostnameVerifier' and count(parameter)=0]"
			[Register ("getHostnameVerifier", "()Ljavax/net/ssl/HostnameVerifier;", "GetGetHostnameVerifierHandler")]
			get {
				// The descriptor lists no parameters and a javax.net.ssl.HostnameVerifier result.
				const string __id = "getHostnameVerifier.()Ljavax/net/ssl/HostnameVerifier;";
			
				// Dispatches like the other getters and yields a local reference to the verifier,
				// or a null one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned verifier as IHostnameVerifier and takes ownership of its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setHostnameVerifier' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.HostnameVerifier']]"
			[Register ("setHostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)V", "GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
			set {
				// Key for setHostnameVerifier, which takes one HostnameVerifier parameter.
				const string __id = "setHostnameVerifier.(Ljavax/net/ssl/HostnameVerifier;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null reference. Any other value must derive from
					// Java.Lang.Object, as the cast requires, or InvalidCastException is thrown
					// before any Java call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the verifier wrapper alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getNeedClientAuth callbacks.
		/// </summary>
		static Delegate? cb_getNeedClientAuth;
#pragma warning disable 0169
		static Delegate GetGetNeedClientAuthHandler ()
		{
			// Creates the boolean-returning delegate the first time it is asked for.
			if (cb_getNeedClientAuth == null)
				cb_getNeedClientAuth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetNeedClientAuth);
			return cb_getNeedClientAuth;
		}

		/// <summary>
		/// Bridges Java's getNeedClientAuth to the managed property.
		/// </summary>
		static bool n_GetNeedClientAuth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedClientAuth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setNeedClientAuth callbacks.
		/// </summary>
		static Delegate? cb_setNeedClientAuth_Z;
#pragma warning disable 0169
		static Delegate GetSetNeedClientAuth_ZHandler ()
		{
			// Created once from n_SetNeedClientAuth_Z and reused.
			if (cb_setNeedClientAuth_Z == null)
				cb_setNeedClientAuth_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNeedClientAuth_Z);
			return cb_setNeedClientAuth_Z;
		}

		/// <summary>
		/// Takes the Java boolean as isNeedClientAuth and passes it to the property setter.
		/// </summary>
		static void n_SetNeedClientAuth_Z (IntPtr jnienv, IntPtr native__this, bool isNeedClientAuth)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NeedClientAuth = isNeedClientAuth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getNeedClientAuth' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setNeedClientAuth' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool NeedClientAuth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getNeedClientAuth' and count(parameter)=0]"
			[Register ("getNeedClientAuth", "()Z", "GetGetNeedClientAuthHandler")]
			get {
				// Key for the getter getNeedClientAuth, which takes no arguments and returns a
				// boolean.
				const string __id = "getNeedClientAuth.()Z";
			
				// Returns the Java boolean directly; there is nothing to convert or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setNeedClientAuth' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNeedClientAuth", "(Z)V", "GetSetNeedClientAuth_ZHandler")]
			set {
				// Setter key: one boolean argument, no result.
				const string __id = "setNeedClientAuth.(Z)V";
				
				// A single stack slot; the bool is copied in by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getTrustManager callbacks.
		/// </summary>
		static Delegate? cb_getTrustManager;
#pragma warning disable 0169
		static Delegate GetGetTrustManagerHandler ()
		{
			// Created lazily. The delegate returns a reference to Java.
			if (cb_getTrustManager == null)
				cb_getTrustManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrustManager);
			return cb_getTrustManager;
		}

		/// <summary>
		/// Bridge that Java uses when getTrustManager is overridden in a managed subclass.
		/// </summary>
		static IntPtr n_GetTrustManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for the trust manager the override supplies, or a
			// null reference.
			return JNIEnv.ToLocalJniHandle (__this.TrustManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setTrustManager callbacks.
		/// </summary>
		static Delegate? cb_setTrustManager_Ljavax_net_ssl_TrustManager_;
#pragma warning disable 0169
		static Delegate GetSetTrustManager_Ljavax_net_ssl_TrustManager_Handler ()
		{
			// Built on first use, then reused.
			if (cb_setTrustManager_Ljavax_net_ssl_TrustManager_ == null)
				cb_setTrustManager_Ljavax_net_ssl_TrustManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrustManager_Ljavax_net_ssl_TrustManager_);
			return cb_setTrustManager_Ljavax_net_ssl_TrustManager_;
		}

		/// <summary>
		/// native_trustManager is borrowed from the JNI frame and is not freed here.
		/// </summary>
		static void n_SetTrustManager_Ljavax_net_ssl_TrustManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trustManager)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming reference as ITrustManager without owning it.
			global::Javax.Net.Ssl.ITrustManager? trustManager = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.ITrustManager> (native_trustManager, JniHandleOwnership.DoNotTransfer)!;
			// Routed through the virtual property setter.
			__this.TrustManager = trustManager;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getTrustManager' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setTrustManager' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.TrustManager']]"
		public virtual unsafe global::Javax.Net.Ssl.ITrustManager? TrustManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getTrustManager' and count(parameter)=0]"
			[Register ("getTrustManager", "()Ljavax/net/ssl/TrustManager;", "GetGetTrustManagerHandler")]
			get {
				// Descriptor: no arguments, javax.net.ssl.TrustManager result.
				const string __id = "getTrustManager.()Ljavax/net/ssl/TrustManager;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned object as ITrustManager and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.ITrustManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setTrustManager' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.TrustManager']]"
			[Register ("setTrustManager", "(Ljavax/net/ssl/TrustManager;)V", "GetSetTrustManager_Ljavax_net_ssl_TrustManager_Handler")]
			set {
				// Key for setTrustManager, which takes one TrustManager argument.
				const string __id = "setTrustManager.(Ljavax/net/ssl/TrustManager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null Java reference. Otherwise the value must be a
					// Java.Lang.Object, or the cast throws before the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the trust manager wrapper until the JNI call has finished with its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getUseClientMode callbacks.
		/// </summary>
		static Delegate? cb_getUseClientMode;
#pragma warning disable 0169
		static Delegate GetGetUseClientModeHandler ()
		{
			// A boolean-returning delegate, created once.
			if (cb_getUseClientMode == null)
				cb_getUseClientMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUseClientMode);
			return cb_getUseClientMode;
		}

		/// <summary>
		/// Forwards Java's getUseClientMode to the managed getter.
		/// </summary>
		static bool n_GetUseClientMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseClientMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setUseClientMode callbacks.
		/// </summary>
		static Delegate? cb_setUseClientMode_Z;
#pragma warning disable 0169
		static Delegate GetSetUseClientMode_ZHandler ()
		{
			// Created lazily on the first registration request.
			if (cb_setUseClientMode_Z == null)
				cb_setUseClientMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseClientMode_Z);
			return cb_setUseClientMode_Z;
		}

		/// <summary>
		/// isClientMode is already a managed bool when it arrives.
		/// </summary>
		static void n_SetUseClientMode_Z (IntPtr jnienv, IntPtr native__this, bool isClientMode)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UseClientMode = isClientMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getUseClientMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setUseClientMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool UseClientMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getUseClientMode' and count(parameter)=0]"
			[Register ("getUseClientMode", "()Z", "GetGetUseClientModeHandler")]
			get {
				// Key for getUseClientMode: no parameters, boolean result.
				const string __id = "getUseClientMode.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setUseClientMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseClientMode", "(Z)V", "GetSetUseClientMode_ZHandler")]
			set {
				// Key for setUseClientMode: one boolean in, nothing out.
				const string __id = "setUseClientMode.(Z)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Dispatches by the same rule as the other setters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getWantClientAuth callbacks.
		/// </summary>
		static Delegate? cb_getWantClientAuth;
#pragma warning disable 0169
		static Delegate GetGetWantClientAuthHandler ()
		{
			// Created on first request; it returns a boolean.
			if (cb_getWantClientAuth == null)
				cb_getWantClientAuth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWantClientAuth);
			return cb_getWantClientAuth;
		}

		/// <summary>
		/// Bridges Java's getWantClientAuth to the managed property.
		/// </summary>
		static bool n_GetWantClientAuth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WantClientAuth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setWantClientAuth callbacks.
		/// </summary>
		static Delegate? cb_setWantClientAuth_Z;
#pragma warning disable 0169
		static Delegate GetSetWantClientAuth_ZHandler ()
		{
			// Lazily wraps n_SetWantClientAuth_Z.
			if (cb_setWantClientAuth_Z == null)
				cb_setWantClientAuth_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWantClientAuth_Z);
			return cb_setWantClientAuth_Z;
		}

		/// <summary>
		/// isWantClientAuth is passed straight to the property setter.
		/// </summary>
		static void n_SetWantClientAuth_Z (IntPtr jnienv, IntPtr native__this, bool isWantClientAuth)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WantClientAuth = isWantClientAuth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getWantClientAuth' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setWantClientAuth' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool WantClientAuth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getWantClientAuth' and count(parameter)=0]"
			[Register ("getWantClientAuth", "()Z", "GetGetWantClientAuthHandler")]
			get {
				// Key for the no-argument boolean getter getWantClientAuth.
				const string __id = "getWantClientAuth.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setWantClientAuth' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWantClientAuth", "(Z)V", "GetSetWantClientAuth_ZHandler")]
			set {
				// Key for setWantClientAuth with a single boolean.
				const string __id = "setWantClientAuth.(Z)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// No references are involved, so no cleanup follows the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for the protected Java hook _prepareDataSocket_.
		/// </summary>
		static Delegate? cb__prepareDataSocket__Ljava_net_Socket_;
#pragma warning disable 0169
		static Delegate Get_prepareDataSocket__Ljava_net_Socket_Handler ()
		{
			// Created on demand. It takes two pointers and one reference and returns nothing.
			if (cb__prepareDataSocket__Ljava_net_Socket_ == null)
				cb__prepareDataSocket__Ljava_net_Socket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__prepareDataSocket__Ljava_net_Socket_);
			return cb__prepareDataSocket__Ljava_net_Socket_;
		}

		/// <summary>
		/// Lets Java invoke a managed override of _prepareDataSocket_ with the socket being
		/// prepared.
		/// </summary>
		static void n__prepareDataSocket__Ljava_net_Socket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socket)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java socket as Java.Net.Socket without owning the reference. A null socket
			// arrives as null.
			global::Java.Net.Socket? socket = global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (native_socket, JniHandleOwnership.DoNotTransfer)!;
			// Calls the protected virtual method, which reaches the subclass override.
			__this._prepareDataSocket_ (socket);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='_prepareDataSocket_' and count(parameter)=1 and parameter[1][@type='java.net.Socket']]"
		[Register ("_prepareDataSocket_", "(Ljava/net/Socket;)V", "Get_prepareDataSocket__Ljava_net_Socket_Handler")]
		protected virtual unsafe void _prepareDataSocket_ (global::Java.Net.Socket? socket)
		{
			// The Java method name keeps its leading and trailing underscores; without them the
			// key would not resolve.
			const string __id = "_prepareDataSocket_.(Ljava/net/Socket;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The socket's existing handle is passed on, and null becomes a null Java
				// reference.
				__args [0] = new JniArgumentValue ((socket == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socket).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the socket wrapper alive for the length of the call.
				global::System.GC.KeepAlive (socket);
			}
		}

		/// <summary>
		/// Caches the delegate for execADAT callbacks.
		/// </summary>
		static Delegate? cb_execADAT_arrayB;
#pragma warning disable 0169
		static Delegate GetExecADAT_arrayBHandler ()
		{
			// The delegate takes two pointers and one array reference and returns an int.
			if (cb_execADAT_arrayB == null)
				cb_execADAT_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ExecADAT_arrayB);
			return cb_execADAT_arrayB;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ExecADAT. The bytes cross as copies in
		/// both directions.
		/// </summary>
		static int n_ExecADAT_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte[] into a new managed array; null stays null.
			byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the override on the managed copy.
			int __ret = __this.ExecADAT (data);
			// Writes the managed copy back into the Java array, so edits the override made are
			// visible to the Java caller. For example, if the override sets data[0] to 7 in a
			// 3-byte array, the first element of the Java array becomes 7 as well.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			// The override's int result goes back to Java unchanged.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execADAT' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("execADAT", "([B)I", "GetExecADAT_arrayBHandler")]
		public virtual unsafe int ExecADAT (byte[]? data)
		{
			// Key: one byte[] parameter, int result.
			const string __id = "execADAT.([B)I";
			// Copies the managed bytes into a new Java byte[]; a 4-byte array becomes a 4-element
			// Java array. The handle is a local reference owned by this method.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Returns the Java method's int result. The copy-back in finally still runs before
				// the value reaches the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release happen only when the input was non-null and a Java array
				// was made from it.
				if (data != null) {
					// Brings any changes the Java method made to the array contents back into the
					// caller's byte[], element by element.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Drops the local array reference once its contents have been copied back.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back is finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Caches the delegate for callbacks to the protected, parameterless execAUTH.
		/// </summary>
		static Delegate? cb_execAUTH;
#pragma warning disable 0169
		static Delegate GetExecAUTHHandler ()
		{
			// No arguments and no result; the delegate is built once.
			if (cb_execAUTH == null)
				cb_execAUTH = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecAUTH);
			return cb_execAUTH;
		}

		/// <summary>
		/// Lets Java reach a managed override of the parameterless ExecAUTH.
		/// </summary>
		static void n_ExecAUTH (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecAUTH ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execAUTH' and count(parameter)=0]"
		[Register ("execAUTH", "()V", "GetExecAUTHHandler")]
		protected virtual unsafe void ExecAUTH ()
		{
			// The key "()V" tells this overload apart from ExecAUTH(string), which has its own
			// key.
			const string __id = "execAUTH.()V";
			
			// No arguments and no result. A Java exception thrown by the method surfaces here as a
			// managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for execAUTH(String) callbacks, separate from the parameterless
		/// overload's cache.
		/// </summary>
		static Delegate? cb_execAUTH_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecAUTH_Ljava_lang_String_Handler ()
		{
			// The delegate takes one string reference and returns an int.
			if (cb_execAUTH_Ljava_lang_String_ == null)
				cb_execAUTH_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ExecAUTH_Ljava_lang_String_);
			return cb_execAUTH_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for the string overload; native_mechanism is borrowed from the
		/// call frame.
		/// </summary>
		static int n_ExecAUTH_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mechanism)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the mechanism text into a managed string. A null Java string gives null
			// despite the !.
			string? mechanism = global::Android.Runtime.JNIEnv.GetString (native_mechanism, JniHandleOwnership.DoNotTransfer)!;
			// The override's int result goes straight back to Java.
			return __this.ExecAUTH (mechanism);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execAUTH' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execAUTH", "(Ljava/lang/String;)I", "GetExecAUTH_Ljava_lang_String_Handler")]
		public virtual unsafe int ExecAUTH (string? mechanism)
		{
			// Key for the string overload, which returns an int.
			const string __id = "execAUTH.(Ljava/lang/String;)I";
			// Makes a local Java string for mechanism; the finally frees it.
			IntPtr native_mechanism = global::Android.Runtime.JNIEnv.NewString (mechanism);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mechanism);
				// Returns the int reply from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the mechanism string after the call, even when it throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mechanism);
			}
		}

		/// <summary>
		/// Caches the delegate for execCCC callbacks.
		/// </summary>
		static Delegate? cb_execCCC;
#pragma warning disable 0169
		static Delegate GetExecCCCHandler ()
		{
			// Built on first use; no arguments, int result.
			if (cb_execCCC == null)
				cb_execCCC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ExecCCC);
			return cb_execCCC;
		}

		/// <summary>
		/// Bridge for a managed override of ExecCCC.
		/// </summary>
		static int n_ExecCCC (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExecCCC ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execCCC' and count(parameter)=0]"
		[Register ("execCCC", "()I", "GetExecCCCHandler")]
		public virtual unsafe int ExecCCC ()
		{
			// Key: no parameters, int result.
			const string __id = "execCCC.()I";
			
			// No argument buffer is needed; null stands for the empty argument list.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for execCONF callbacks.
		/// </summary>
		static Delegate? cb_execCONF_arrayB;
#pragma warning disable 0169
		static Delegate GetExecCONF_arrayBHandler ()
		{
			// Same shape as the execADAT delegate: one array in, int out.
			if (cb_execCONF_arrayB == null)
				cb_execCONF_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ExecCONF_arrayB);
			return cb_execCONF_arrayB;
		}

		/// <summary>
		/// Bridges Java's execCONF to a managed override, copying the bytes both ways.
		/// </summary>
		static int n_ExecCONF_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a managed copy of the incoming Java byte[], or null.
			byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ExecCONF (data);
			// Pushes the override's edits back into the Java array before returning.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execCONF' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("execCONF", "([B)I", "GetExecCONF_arrayBHandler")]
		public virtual unsafe int ExecCONF (byte[]? data)
		{
			// Key: byte[] in, int out.
			const string __id = "execCONF.([B)I";
			// Copies the managed bytes into a new local Java array for the call.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// With null input there is no Java array to copy back or release.
				if (data != null) {
					// Copies the Java array's contents back into data, then the reference is
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Caches the delegate for execENC callbacks.
		/// </summary>
		static Delegate? cb_execENC_arrayB;
#pragma warning disable 0169
		static Delegate GetExecENC_arrayBHandler ()
		{
			// Array-in, int-out delegate, built once.
			if (cb_execENC_arrayB == null)
				cb_execENC_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ExecENC_arrayB);
			return cb_execENC_arrayB;
		}

		/// <summary>
		/// Java-to-managed bridge for ExecENC overrides.
		/// </summary>
		static int n_ExecENC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java bytes handed to the override.
			byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ExecENC (data);
			// Syncs the Java array with the managed copy after the override returns.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execENC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("execENC", "([B)I", "GetExecENC_arrayBHandler")]
		public virtual unsafe int ExecENC (byte[]? data)
		{
			// Key: byte[] parameter, int result.
			const string __id = "execENC.([B)I";
			// The bytes travel to Java as a new local array.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (data != null) {
					// Copies the Java method's changes back into the caller's array before the
					// reference is dropped.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Caches the delegate for execMIC callbacks.
		/// </summary>
		static Delegate? cb_execMIC_arrayB;
#pragma warning disable 0169
		static Delegate GetExecMIC_arrayBHandler ()
		{
			// Created lazily, in the same array-in, int-out shape as the other exec byte[]
			// methods.
			if (cb_execMIC_arrayB == null)
				cb_execMIC_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ExecMIC_arrayB);
			return cb_execMIC_arrayB;
		}

		/// <summary>
		/// Bridge for ExecMIC overrides; the data is copied in and back out.
		/// </summary>
		static int n_ExecMIC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed byte[], or null.
			byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ExecMIC (data);
			// Writes the override's changes back into the Java array.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execMIC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("execMIC", "([B)I", "GetExecMIC_arrayBHandler")]
		public virtual unsafe int ExecMIC (byte[]? data)
		{
			// Key: byte[] in, int out.
			const string __id = "execMIC.([B)I";
			// A new local Java array holds a copy of data during the call.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (data != null) {
					// Brings the Java array's contents back into data, then releases the array.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Caches the delegate for execPBSZ callbacks.
		/// </summary>
		static Delegate? cb_execPBSZ_J;
#pragma warning disable 0169
		static Delegate GetExecPBSZ_JHandler ()
		{
			// The delegate takes a long after the two pointers and returns nothing.
			if (cb_execPBSZ_J == null)
				cb_execPBSZ_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_ExecPBSZ_J);
			return cb_execPBSZ_J;
		}

		/// <summary>
		/// pbsz arrives as a 64-bit managed long.
		/// </summary>
		static void n_ExecPBSZ_J (IntPtr jnienv, IntPtr native__this, long pbsz)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method so an override receives the value.
			__this.ExecPBSZ (pbsz);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execPBSZ' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("execPBSZ", "(J)V", "GetExecPBSZ_JHandler")]
		public virtual unsafe void ExecPBSZ (long pbsz)
		{
			// Descriptor "(J)V": one Java long, no result.
			const string __id = "execPBSZ.(J)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Stored as a Java long; ExecPBSZ(0) puts a single 64-bit zero in the buffer.
			__args [0] = new JniArgumentValue (pbsz);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate for execPROT callbacks.
		/// </summary>
		static Delegate? cb_execPROT_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecPROT_Ljava_lang_String_Handler ()
		{
			// The delegate takes one string reference and returns nothing.
			if (cb_execPROT_Ljava_lang_String_ == null)
				cb_execPROT_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecPROT_Ljava_lang_String_);
			return cb_execPROT_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java's execPROT to the managed override.
		/// </summary>
		static void n_ExecPROT_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prot)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies prot into a managed string without owning the reference.
			string? prot = global::Android.Runtime.JNIEnv.GetString (native_prot, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecPROT (prot);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='execPROT' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execPROT", "(Ljava/lang/String;)V", "GetExecPROT_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecPROT (string? prot)
		{
			// Key for execPROT, which takes one String argument.
			const string __id = "execPROT.(Ljava/lang/String;)V";
			// For ExecPROT("P"), the one-character text becomes a local Java string.
			IntPtr native_prot = global::Android.Runtime.JNIEnv.NewString (prot);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prot);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees that string once the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_prot);
			}
		}

		/// <summary>
		/// Caches the delegate for getEnabledCipherSuites callbacks.
		/// </summary>
		static Delegate? cb_getEnabledCipherSuites;
#pragma warning disable 0169
		static Delegate GetGetEnabledCipherSuitesHandler ()
		{
			// Created once; it returns an array reference.
			if (cb_getEnabledCipherSuites == null)
				cb_getEnabledCipherSuites = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledCipherSuites);
			return cb_getEnabledCipherSuites;
		}

		/// <summary>
		/// Bridge for managed overrides of GetEnabledCipherSuites.
		/// </summary>
		static IntPtr n_GetEnabledCipherSuites (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java String[] from the override's managed array and returns it as a
			// local reference.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetEnabledCipherSuites ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getEnabledCipherSuites' and count(parameter)=0]"
		[Register ("getEnabledCipherSuites", "()[Ljava/lang/String;", "GetGetEnabledCipherSuitesHandler")]
		public virtual unsafe string[]? GetEnabledCipherSuites ()
		{
			// Key: no parameters, String[] result.
			const string __id = "getEnabledCipherSuites.()[Ljava/lang/String;";
			
			// Dispatches like the other calls that return an object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies each Java string into a new managed array and frees the array's local
			// reference, so a three-element Java array yields a three-element string[]. A null
			// Java array becomes null.
			return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Caches the delegate for getEnabledProtocols callbacks.
		/// </summary>
		static Delegate? cb_getEnabledProtocols;
#pragma warning disable 0169
		static Delegate GetGetEnabledProtocolsHandler ()
		{
			// Built on first request; it returns an array reference.
			if (cb_getEnabledProtocols == null)
				cb_getEnabledProtocols = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledProtocols);
			return cb_getEnabledProtocols;
		}

		/// <summary>
		/// Bridge for managed overrides of GetEnabledProtocols.
		/// </summary>
		static IntPtr n_GetEnabledProtocols (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's string[] into a fresh Java String[].
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetEnabledProtocols ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='getEnabledProtocols' and count(parameter)=0]"
		[Register ("getEnabledProtocols", "()[Ljava/lang/String;", "GetGetEnabledProtocolsHandler")]
		public virtual unsafe string[]? GetEnabledProtocols ()
		{
			// Key: no parameters, String[] result.
			const string __id = "getEnabledProtocols.()[Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java array into a managed string[] and frees its reference; null stays
			// null.
			return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Caches the delegate for parseADATReply callbacks.
		/// </summary>
		static Delegate? cb_parseADATReply_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseADATReply_Ljava_lang_String_Handler ()
		{
			// The delegate takes one string reference and returns an array reference.
			if (cb_parseADATReply_Ljava_lang_String_ == null)
				cb_parseADATReply_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseADATReply_Ljava_lang_String_);
			return cb_parseADATReply_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for overrides of ParseADATReply.
		/// </summary>
		static IntPtr n_ParseADATReply_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reply)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the reply text out of Java without owning the reference.
			string? reply = global::Android.Runtime.JNIEnv.GetString (native_reply, JniHandleOwnership.DoNotTransfer)!;
			// Turns the override's byte[] into a new Java byte[] for the caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.ParseADATReply (reply));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='parseADATReply' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseADATReply", "(Ljava/lang/String;)[B", "GetParseADATReply_Ljava_lang_String_Handler")]
		public virtual unsafe byte[]? ParseADATReply (string? reply)
		{
			// Key: String in, byte[] out.
			const string __id = "parseADATReply.(Ljava/lang/String;)[B";
			// The reply is passed to Java as a local string.
			IntPtr native_reply = global::Android.Runtime.JNIEnv.NewString (reply);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reply);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java byte[] into a managed array and frees its reference;
				// null stays null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Frees the reply string afterwards.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reply);
			}
		}

		/// <summary>
		/// Caches the delegate for parsePBSZ callbacks.
		/// </summary>
		static Delegate? cb_parsePBSZ_J;
#pragma warning disable 0169
		static Delegate GetParsePBSZ_JHandler ()
		{
			// The delegate takes a long and returns a long.
			if (cb_parsePBSZ_J == null)
				cb_parsePBSZ_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_J) n_ParsePBSZ_J);
			return cb_parsePBSZ_J;
		}

		/// <summary>
		/// Bridge for overrides of ParsePBSZ; the override's long goes straight back to Java.
		/// </summary>
		static long n_ParsePBSZ_J (IntPtr jnienv, IntPtr native__this, long pbsz)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ParsePBSZ (pbsz);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='parsePBSZ' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("parsePBSZ", "(J)J", "GetParsePBSZ_JHandler")]
		public virtual unsafe long ParsePBSZ (long pbsz)
		{
			// Descriptor "(J)J": a long in and a long out.
			const string __id = "parsePBSZ.(J)J";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pbsz);
			// Uses the Int64 invoke helper because the Java result is a long.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for setEnabledCipherSuites callbacks.
		/// </summary>
		static Delegate? cb_setEnabledCipherSuites_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnabledCipherSuites_arrayLjava_lang_String_Handler ()
		{
			// Created lazily; it takes one array reference and returns nothing.
			if (cb_setEnabledCipherSuites_arrayLjava_lang_String_ == null)
				cb_setEnabledCipherSuites_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledCipherSuites_arrayLjava_lang_String_);
			return cb_setEnabledCipherSuites_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Bridge for overrides of SetEnabledCipherSuites.
		/// </summary>
		static void n_SetEnabledCipherSuites_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cipherSuites)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String[] into a managed array, or null.
			string[]? cipherSuites = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_cipherSuites, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetEnabledCipherSuites (cipherSuites);
			// Copies the managed array, including any changes the override made, back into the
			// Java array.
			if (cipherSuites != null)
				global::Android.Runtime.JNIEnv.CopyArray (cipherSuites, native_cipherSuites);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setEnabledCipherSuites' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setEnabledCipherSuites", "([Ljava/lang/String;)V", "GetSetEnabledCipherSuites_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetEnabledCipherSuites (string[]? cipherSuites)
		{
			// Key: one String[] parameter, no result.
			const string __id = "setEnabledCipherSuites.([Ljava/lang/String;)V";
			// Builds a new local Java String[] from the managed strings.
			IntPtr native_cipherSuites = global::Android.Runtime.JNIEnv.NewArray (cipherSuites);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cipherSuites);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for non-null input.
				if (cipherSuites != null) {
					// Copies the Java array's elements back into cipherSuites before the reference
					// is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_cipherSuites, cipherSuites);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cipherSuites);
				}
				// Keeps the managed array alive until the copy-back is done.
				global::System.GC.KeepAlive (cipherSuites);
			}
		}

		/// <summary>
		/// Caches the delegate for setEnabledProtocols callbacks.
		/// </summary>
		static Delegate? cb_setEnabledProtocols_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnabledProtocols_arrayLjava_lang_String_Handler ()
		{
			// Created on first request; it takes one array reference in.
			if (cb_setEnabledProtocols_arrayLjava_lang_String_ == null)
				cb_setEnabledProtocols_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledProtocols_arrayLjava_lang_String_);
			return cb_setEnabledProtocols_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Bridge for overrides of SetEnabledProtocols.
		/// </summary>
		static void n_SetEnabledProtocols_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocolVersions)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java String[] passed in.
			string[]? protocolVersions = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_protocolVersions, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetEnabledProtocols (protocolVersions);
			// Syncs the Java array with the managed copy after the override.
			if (protocolVersions != null)
				global::Android.Runtime.JNIEnv.CopyArray (protocolVersions, native_protocolVersions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setEnabledProtocols' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setEnabledProtocols", "([Ljava/lang/String;)V", "GetSetEnabledProtocols_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetEnabledProtocols (string[]? protocolVersions)
		{
			// Key: String[] in, nothing out.
			const string __id = "setEnabledProtocols.([Ljava/lang/String;)V";
			// Copies the protocol names into a new local Java array.
			IntPtr native_protocolVersions = global::Android.Runtime.JNIEnv.NewArray (protocolVersions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocolVersions);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (protocolVersions != null) {
					// Copies any Java-side changes back into protocolVersions.
					global::Android.Runtime.JNIEnv.CopyArray (native_protocolVersions, protocolVersions);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocolVersions);
				}
				// Keeps protocolVersions reachable until this point.
				global::System.GC.KeepAlive (protocolVersions);
			}
		}

		/// <summary>
		/// Caches the delegate for setEnabledSessionCreation callbacks.
		/// </summary>
		static Delegate? cb_setEnabledSessionCreation_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabledSessionCreation_ZHandler ()
		{
			// Built once; it takes a boolean and returns nothing.
			if (cb_setEnabledSessionCreation_Z == null)
				cb_setEnabledSessionCreation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabledSessionCreation_Z);
			return cb_setEnabledSessionCreation_Z;
		}

		/// <summary>
		/// Bridge for overrides of SetEnabledSessionCreation. It is the write side of the read-only
		/// EnableSessionCreation property.
		/// </summary>
		static void n_SetEnabledSessionCreation_Z (IntPtr jnienv, IntPtr native__this, bool isCreation)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEnabledSessionCreation (isCreation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setEnabledSessionCreation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabledSessionCreation", "(Z)V", "GetSetEnabledSessionCreation_ZHandler")]
		public virtual unsafe void SetEnabledSessionCreation (bool isCreation)
		{
			// Key: one boolean, no result.
			const string __id = "setEnabledSessionCreation.(Z)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// isCreation is copied by value into the single slot.
			__args [0] = new JniArgumentValue (isCreation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate for setKeyManager callbacks. This class has no matching getter.
		/// </summary>
		static Delegate? cb_setKeyManager_Ljavax_net_ssl_KeyManager_;
#pragma warning disable 0169
		static Delegate GetSetKeyManager_Ljavax_net_ssl_KeyManager_Handler ()
		{
			// Created lazily from n_SetKeyManager_Ljavax_net_ssl_KeyManager_.
			if (cb_setKeyManager_Ljavax_net_ssl_KeyManager_ == null)
				cb_setKeyManager_Ljavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyManager_Ljavax_net_ssl_KeyManager_);
			return cb_setKeyManager_Ljavax_net_ssl_KeyManager_;
		}

		/// <summary>
		/// Receives the key manager as a reference borrowed from the JNI frame.
		/// </summary>
		static void n_SetKeyManager_Ljavax_net_ssl_KeyManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyManager)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps that reference as IKeyManager without owning it; null gives null.
			global::Javax.Net.Ssl.IKeyManager? keyManager = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (native_keyManager, JniHandleOwnership.DoNotTransfer)!;
			__this.SetKeyManager (keyManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='setKeyManager' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.KeyManager']]"
		[Register ("setKeyManager", "(Ljavax/net/ssl/KeyManager;)V", "GetSetKeyManager_Ljavax_net_ssl_KeyManager_Handler")]
		public virtual unsafe void SetKeyManager (global::Javax.Net.Ssl.IKeyManager? keyManager)
		{
			// Key: one javax.net.ssl.KeyManager argument, no result.
			const string __id = "setKeyManager.(Ljavax/net/ssl/KeyManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null reference. A non-null key manager must be a
				// Java.Lang.Object, or the cast throws before the call.
				__args [0] = new JniArgumentValue ((keyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyManager).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the key manager wrapper alive through the JNI call.
				global::System.GC.KeepAlive (keyManager);
			}
		}

		/// <summary>
		/// Caches the delegate for callbacks to the protected sslNegotiation.
		/// </summary>
		static Delegate? cb_sslNegotiation;
#pragma warning disable 0169
		static Delegate GetSslNegotiationHandler ()
		{
			// No arguments and no result; the delegate is built once.
			if (cb_sslNegotiation == null)
				cb_sslNegotiation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SslNegotiation);
			return cb_sslNegotiation;
		}

		/// <summary>
		/// Lets Java call a managed override of SslNegotiation.
		/// </summary>
		static void n_SslNegotiation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.FTPSClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPSClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SslNegotiation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPSClient']/method[@name='sslNegotiation' and count(parameter)=0]"
		[Register ("sslNegotiation", "()V", "GetSslNegotiationHandler")]
		protected virtual unsafe void SslNegotiation ()
		{
			// Key: no parameters, no result.
			const string __id = "sslNegotiation.()V";
			
			// Protected and virtual, so subclasses can override it. A Java exception raised during
			// the call surfaces to the managed caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}

/*
 * Wraps the Java POP3 protocol class for managed code through JNI. It provides four session-state
 * constants, the last server reply as one string or as separate lines, the session state, fetching
 * an additional reply, removing a command listener and four SendCommand overloads. Each virtual
 * member is paired with a static n_ callback and a lazily cached delegate, so that calls made from
 * Java reach managed overrides. Managed-to-Java calls go through _members, keyed by Java method
 * name plus JNI signature. String arguments become local references that are deleted in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Pop3
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']"
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/POP3", DoNotGenerateAcw=true)]
	public partial class POP3 : global::Org.Apache.Commons.Net.SocketClient {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/field[@name='AUTHORIZATION_STATE']"
		[Register ("AUTHORIZATION_STATE")]
		public const int AuthorizationState = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/field[@name='DISCONNECTED_STATE']"
		[Register ("DISCONNECTED_STATE")]
		public const int DisconnectedState = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/field[@name='TRANSACTION_STATE']"
		[Register ("TRANSACTION_STATE")]
		public const int TransactionState = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/field[@name='UPDATE_STATE']"
		[Register ("UPDATE_STATE")]
		public const int UpdateState = (int) 2;

		/// <summary>
		/// JNI class reference for this Java class, resolved by _members; `new` hides the base
		/// class's reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class cache of JNI method lookups, tying the Java class name to this managed type;
		/// each member below resolves its method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/POP3", typeof (POP3));
		/// <summary>
		/// Hands this class's _members to the base peer machinery, so lookups made for this object
		/// resolve against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle and, below, managed type of this level, which the runtime compares with
		/// an instance's real type when it dispatches calls.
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
		/// Wraps an existing Java object rather than creating one; transfer says whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected POP3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/constructor[@name='POP3' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe POP3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get a Java object of its own type; "()V" selects
			// the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be stored before FinishCreateInstance runs the Java constructor on
			// this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to getReplyString, built on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_getReplyString;
		static Delegate GetGetReplyStringHandler ()
		{
			if (cb_getReplyString == null)
				cb_getReplyString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplyString);
			return cb_getReplyString;
		}

		/// <summary>
		/// Rebuilds the managed peer without taking ownership of Java's reference and reads
		/// ReplyString, so an override runs. The result is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetReplyString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReplyString);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='getReplyString' and count(parameter)=0]"
		public virtual unsafe string? ReplyString {
			[Register ("getReplyString", "()Ljava/lang/String;", "GetGetReplyStringHandler")]
			get {
				// The key is the Java method name followed by its JNI signature. The virtual call
				// lets a Java override answer, and the string may come back null.
				const string __id = "getReplyString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getState.
		/// </summary>
		static Delegate? cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Returns the managed State, including any override, to Java as a plain int; no conversion
		/// is needed.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.State;
		}

		/// <summary>
		/// The setter has its own delegate and callback, separate from the getter's.
		/// </summary>
		static Delegate? cb_setState_I;
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetState_I);
			return cb_setState_I;
		}

		/// <summary>
		/// The int arrives by value and is assigned to State, so an overriding setter runs.
		/// </summary>
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.State = state;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe int State {
			// Getter and setter are registered as separate Java methods, each with its own
			// handler. The setter makes no range check, so any int, not only the four state
			// constants, is passed to Java.
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				const string __id = "getState.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setState", "(I)V", "GetSetState_IHandler")]
			set {
				const string __id = "setState.(I)V";
				// One stack slot holds the new state value.
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAdditionalReply.
		/// </summary>
		static Delegate? cb_getAdditionalReply;
		static Delegate GetGetAdditionalReplyHandler ()
		{
			if (cb_getAdditionalReply == null)
				cb_getAdditionalReply = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetAdditionalReply);
			return cb_getAdditionalReply;
		}

		/// <summary>
		/// Forwards Java's call to the managed GetAdditionalReply, so an override runs; there is
		/// nothing to return.
		/// </summary>
		static void n_GetAdditionalReply (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAdditionalReply ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='getAdditionalReply' and count(parameter)=0]"
		[Register ("getAdditionalReply", "()V", "GetGetAdditionalReplyHandler")]
		public virtual unsafe void GetAdditionalReply ()
		{
			const string __id = "getAdditionalReply.()V";
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to getReplyStrings.
		/// </summary>
		static Delegate? cb_getReplyStrings;
		static Delegate GetGetReplyStringsHandler ()
		{
			if (cb_getReplyStrings == null)
				cb_getReplyStrings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplyStrings);
			return cb_getReplyStrings;
		}

		/// <summary>
		/// Converts the managed string array returned by GetReplyStrings into a new Java String
		/// array, which is returned to Java.
		/// </summary>
		static IntPtr n_GetReplyStrings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetReplyStrings ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='getReplyStrings' and count(parameter)=0]"
		[Register ("getReplyStrings", "()[Ljava/lang/String;", "GetGetReplyStringsHandler")]
		public virtual unsafe string[] GetReplyStrings ()
		{
			const string __id = "getReplyStrings.()[Ljava/lang/String;";
			// A Java String array comes back as an object reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies it into a managed string[], and TransferLocalRef frees the Java
			// array's local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Cached delegate for Java calls to removeProtocolCommandistener.
		/// </summary>
		static Delegate? cb_removeProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_;
		static Delegate GetRemoveProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_Handler ()
		{
			if (cb_removeProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_ == null)
				cb_removeProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_);
			return cb_removeProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_;
		}

		/// <summary>
		/// Rebuilds the listener from the Java handle without taking ownership; there is no `!`
		/// here, so a null listener from Java reaches the managed method as null.
		/// </summary>
		static void n_RemoveProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IProtocolCommandListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProtocolCommandistener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='removeProtocolCommandistener' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ProtocolCommandListener']]"
		[Register ("removeProtocolCommandistener", "(Lorg/apache/commons/net/ProtocolCommandListener;)V", "GetRemoveProtocolCommandistener_Lorg_apache_commons_net_ProtocolCommandListener_Handler")]
		public virtual unsafe void RemoveProtocolCommandistener (global::Org.Apache.Commons.Net.IProtocolCommandListener? listener)
		{
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				// A null listener is sent to Java as a null reference. Any other listener is cast
				// to Java.Lang.Object to reach its handle, so an implementation that is not a
				// Java.Lang.Object throws InvalidCastException here.
				__jargs [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeProtocolCommandistener.(Lorg/apache/commons/net/ProtocolCommandListener;)V", this, __jargs);
			} finally {
				// No local references are created, so the finally block only keeps the listener
				// reachable until the Java call returns.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the int-only sendCommand.
		/// </summary>
		static Delegate? cb_sendCommand_I;
		static Delegate GetSendCommand_IHandler ()
		{
			if (cb_sendCommand_I == null)
				cb_sendCommand_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SendCommand_I);
			return cb_sendCommand_I;
		}

		/// <summary>
		/// Passes the int command through to the managed overload and returns its int result to
		/// Java.
		/// </summary>
		static int n_SendCommand_I (IntPtr jnienv, IntPtr native__this, int command)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendCommand (command);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendCommand", "(I)I", "GetSendCommand_IHandler")]
		public virtual unsafe int SendCommand (int command)
		{
			// With only an int argument there is no local reference to free, so no try/finally is
			// needed.
			const string __id = "sendCommand.(I)I";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			__jargs [0] = new JniArgumentValue (command);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __jargs);
		}

		/// <summary>
		/// Cached delegate for Java calls to sendCommand with an int command and a string.
		/// </summary>
		static Delegate? cb_sendCommand_ILjava_lang_String_;
		static Delegate GetSendCommand_ILjava_lang_String_Handler ()
		{
			if (cb_sendCommand_ILjava_lang_String_ == null)
				cb_sendCommand_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SendCommand_ILjava_lang_String_);
			return cb_sendCommand_ILjava_lang_String_;
		}

		/// <summary>
		/// The args string is read without taking ownership, since Java owns that reference for the
		/// duration of the call.
		/// </summary>
		static int n_SendCommand_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int command, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			return __this.SendCommand (command, args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendCommand", "(ILjava/lang/String;)I", "GetSendCommand_ILjava_lang_String_Handler")]
		public virtual unsafe int SendCommand (int command, string? args)
		{
			// Converts args to a local reference, which the finally block deletes after the call,
			// even if it throws.
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
				__jargs [0] = new JniArgumentValue (command);
				__jargs [1] = new JniArgumentValue (native_args);
				// Returns whatever int the Java method returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(ILjava/lang/String;)I", this, __jargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to sendCommand with a single string.
		/// </summary>
		static Delegate? cb_sendCommand_Ljava_lang_String_;
		static Delegate GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the command handle to a managed string, possibly null, and calls the virtual
		/// overload.
		/// </summary>
		static int n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			return __this.SendCommand (command);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendCommand", "(Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (string? command)
		{
			// The command string becomes a local reference, which is freed in the finally block
			// below.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_command);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(Ljava/lang/String;)I", this, __jargs);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to sendCommand with two strings.
		/// </summary>
		static Delegate? cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read without taking ownership and passed on in their original order.
		/// </summary>
		static int n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Pop3.POP3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			return __this.SendCommand (command, args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int SendCommand (string? command, string? args)
		{
			// Two local references are created, in argument order: command first, then args.
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_args = JNIEnv.NewString (args);
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
				__jargs [0] = new JniArgumentValue (native_command);
				__jargs [1] = new JniArgumentValue (native_args);
				// The JNI signature string must match the two String parameters exactly, or the
				// method lookup fails.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("sendCommand.(Ljava/lang/String;Ljava/lang/String;)I", this, __jargs);
			} finally {
				// Both references are deleted after the call, whatever its outcome.
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}
	}
}

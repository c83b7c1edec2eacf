#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/net/smtp/SMTPClient", DoNotGenerateAcw=true)]
	public class SMTPClient : Org.Apache.Commons.Net.Smtp.SMTP {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/SMTPClient", typeof (SMTPClient));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SMTPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/constructor[@name='SMTPClient' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SMTPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/constructor[@name='SMTPClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SMTPClient (string? encoding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encoding);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		static Delegate? cb_addRecipient_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddRecipient_Ljava_lang_String_Handler ()
		{
			if (cb_addRecipient_Ljava_lang_String_ == null)
				cb_addRecipient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddRecipient_Ljava_lang_String_);
			return cb_addRecipient_Ljava_lang_String_;
		}

		static bool n_AddRecipient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AddRecipient (address);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='addRecipient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addRecipient", "(Ljava/lang/String;)Z", "GetAddRecipient_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddRecipient (string? address)
		{
			const string __id = "addRecipient.(Ljava/lang/String;)Z";
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		static Delegate? cb_addRecipient_Lorg_apache_commons_net_smtp_RelayPath_;
#pragma warning disable 0169
		static Delegate GetAddRecipient_Lorg_apache_commons_net_smtp_RelayPath_Handler ()
		{
			if (cb_addRecipient_Lorg_apache_commons_net_smtp_RelayPath_ == null)
				cb_addRecipient_Lorg_apache_commons_net_smtp_RelayPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddRecipient_Lorg_apache_commons_net_smtp_RelayPath_);
			return cb_addRecipient_Lorg_apache_commons_net_smtp_RelayPath_;
		}

		static bool n_AddRecipient_Lorg_apache_commons_net_smtp_RelayPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.RelayPath> (native_path, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddRecipient (path);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='addRecipient' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.smtp.RelayPath']]"
		[global::Android.Runtime.Register ("addRecipient", "(Lorg/apache/commons/net/smtp/RelayPath;)Z", "GetAddRecipient_Lorg_apache_commons_net_smtp_RelayPath_Handler")]
		public virtual unsafe bool AddRecipient (global::Org.Apache.Commons.Net.Smtp.RelayPath? path)
		{
			const string __id = "addRecipient.(Lorg/apache/commons/net/smtp/RelayPath;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (path);
			}
		}

		static Delegate? cb_completePendingCommand;
#pragma warning disable 0169
		static Delegate GetCompletePendingCommandHandler ()
		{
			if (cb_completePendingCommand == null)
				cb_completePendingCommand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CompletePendingCommand);
			return cb_completePendingCommand;
		}

		static bool n_CompletePendingCommand (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CompletePendingCommand ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='completePendingCommand' and count(parameter)=0]"
		[global::Android.Runtime.Register ("completePendingCommand", "()Z", "GetCompletePendingCommandHandler")]
		public virtual unsafe bool CompletePendingCommand ()
		{
			const string __id = "completePendingCommand.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_listHelp;
#pragma warning disable 0169
		static Delegate GetListHelpHandler ()
		{
			if (cb_listHelp == null)
				cb_listHelp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListHelp);
			return cb_listHelp;
		}

		static IntPtr n_ListHelp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.ListHelp ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='listHelp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("listHelp", "()Ljava/lang/String;", "GetListHelpHandler")]
		public virtual unsafe string? ListHelp ()
		{
			const string __id = "listHelp.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_listHelp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetListHelp_Ljava_lang_String_Handler ()
		{
			if (cb_listHelp_Ljava_lang_String_ == null)
				cb_listHelp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListHelp_Ljava_lang_String_);
			return cb_listHelp_Ljava_lang_String_;
		}

		static IntPtr n_ListHelp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.ListHelp (command);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='listHelp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("listHelp", "(Ljava/lang/String;)Ljava/lang/String;", "GetListHelp_Ljava_lang_String_Handler")]
		public virtual unsafe string? ListHelp (string? command)
		{
			const string __id = "listHelp.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		static Delegate? cb_login;
#pragma warning disable 0169
		static Delegate GetLoginHandler ()
		{
			if (cb_login == null)
				cb_login = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Login);
			return cb_login;
		}

		static bool n_Login (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Login ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='login' and count(parameter)=0]"
		[global::Android.Runtime.Register ("login", "()Z", "GetLoginHandler")]
		public virtual unsafe bool Login ()
		{
			const string __id = "login.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_login_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Handler ()
		{
			if (cb_login_Ljava_lang_String_ == null)
				cb_login_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Login_Ljava_lang_String_);
			return cb_login_Ljava_lang_String_;
		}

		static bool n_Login_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostname)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var hostname = JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Login (hostname);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='login' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;)Z", "GetLogin_Ljava_lang_String_Handler")]
		public virtual unsafe bool Login (string? hostname)
		{
			const string __id = "login.(Ljava/lang/String;)Z";
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hostname);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_hostname);
			}
		}

		static Delegate? cb_logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Logout);
			return cb_logout;
		}

		static bool n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Logout ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()Z", "GetLogoutHandler")]
		public virtual unsafe bool Logout ()
		{
			const string __id = "logout.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Reset);
			return cb_reset;
		}

		static bool n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Reset ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()Z", "GetResetHandler")]
		public virtual unsafe bool Reset ()
		{
			const string __id = "reset.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_sendMessageData;
#pragma warning disable 0169
		static Delegate GetSendMessageDataHandler ()
		{
			if (cb_sendMessageData == null)
				cb_sendMessageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SendMessageData);
			return cb_sendMessageData;
		}

		static IntPtr n_SendMessageData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Writer? __ret = __this.SendMessageData ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='sendMessageData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendMessageData", "()Ljava/io/Writer;", "GetSendMessageDataHandler")]
		public virtual unsafe global::Java.IO.Writer? SendMessageData ()
		{
			const string __id = "sendMessageData.()Ljava/io/Writer;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_sendNoOp;
#pragma warning disable 0169
		static Delegate GetSendNoOpHandler ()
		{
			if (cb_sendNoOp == null)
				cb_sendNoOp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SendNoOp);
			return cb_sendNoOp;
		}

		static bool n_SendNoOp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendNoOp ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='sendNoOp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendNoOp", "()Z", "GetSendNoOpHandler")]
		public virtual unsafe bool SendNoOp ()
		{
			const string __id = "sendNoOp.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_sendShortMessageData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendShortMessageData_Ljava_lang_String_Handler ()
		{
			if (cb_sendShortMessageData_Ljava_lang_String_ == null)
				cb_sendShortMessageData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendShortMessageData_Ljava_lang_String_);
			return cb_sendShortMessageData_Ljava_lang_String_;
		}

		static bool n_SendShortMessageData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendShortMessageData (message);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='sendShortMessageData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendShortMessageData", "(Ljava/lang/String;)Z", "GetSendShortMessageData_Ljava_lang_String_Handler")]
		public virtual unsafe bool SendShortMessageData (string? message)
		{
			const string __id = "sendShortMessageData.(Ljava/lang/String;)Z";
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate? cb_sendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_SendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_SendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sender, IntPtr native_recipient, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sender = JNIEnv.GetString (native_sender, JniHandleOwnership.DoNotTransfer)!;
			var recipient = JNIEnv.GetString (native_recipient, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendSimpleMessage (sender, recipient, message);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='sendSimpleMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendSimpleMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetSendSimpleMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SendSimpleMessage (string? sender, string? recipient, string? message)
		{
			const string __id = "sendSimpleMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_sender = JNIEnv.NewString (sender);
			IntPtr native_recipient = JNIEnv.NewString (recipient);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sender);
				__args [1] = new JniArgumentValue (native_recipient);
				__args [2] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sender);
				JNIEnv.DeleteLocalRef (native_recipient);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate? cb_sendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_sendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_SendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_sendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		static bool n_SendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sender, IntPtr native_recipients, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sender = JNIEnv.GetString (native_sender, JniHandleOwnership.DoNotTransfer)!;
			string[]? recipients = (string[]?) JNIEnv.GetArray (native_recipients, JniHandleOwnership.DoNotTransfer, typeof (string));
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendSimpleMessage (sender, recipients, message);
			if (recipients != null)
				JNIEnv.CopyArray (recipients, native_recipients);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='sendSimpleMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendSimpleMessage", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Z", "GetSendSimpleMessage_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SendSimpleMessage (string? sender, string?[]? recipients, string? message)
		{
			const string __id = "sendSimpleMessage.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_sender = JNIEnv.NewString (sender);
			IntPtr native_recipients = JNIEnv.NewArray (recipients);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sender);
				__args [1] = new JniArgumentValue (native_recipients);
				__args [2] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sender);
				if (recipients != null) {
					JNIEnv.CopyArray (native_recipients, recipients);
					JNIEnv.DeleteLocalRef (native_recipients);
				}
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (recipients);
			}
		}

		static Delegate? cb_setSender_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSender_Ljava_lang_String_Handler ()
		{
			if (cb_setSender_Ljava_lang_String_ == null)
				cb_setSender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSender_Ljava_lang_String_);
			return cb_setSender_Ljava_lang_String_;
		}

		static bool n_SetSender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetSender (address);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='setSender' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSender", "(Ljava/lang/String;)Z", "GetSetSender_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSender (string? address)
		{
			const string __id = "setSender.(Ljava/lang/String;)Z";
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		static Delegate? cb_setSender_Lorg_apache_commons_net_smtp_RelayPath_;
#pragma warning disable 0169
		static Delegate GetSetSender_Lorg_apache_commons_net_smtp_RelayPath_Handler ()
		{
			if (cb_setSender_Lorg_apache_commons_net_smtp_RelayPath_ == null)
				cb_setSender_Lorg_apache_commons_net_smtp_RelayPath_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSender_Lorg_apache_commons_net_smtp_RelayPath_);
			return cb_setSender_Lorg_apache_commons_net_smtp_RelayPath_;
		}

		static bool n_SetSender_Lorg_apache_commons_net_smtp_RelayPath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.RelayPath> (native_path, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSender (path);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='setSender' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.smtp.RelayPath']]"
		[global::Android.Runtime.Register ("setSender", "(Lorg/apache/commons/net/smtp/RelayPath;)Z", "GetSetSender_Lorg_apache_commons_net_smtp_RelayPath_Handler")]
		public virtual unsafe bool SetSender (global::Org.Apache.Commons.Net.Smtp.RelayPath? path)
		{
			const string __id = "setSender.(Lorg/apache/commons/net/smtp/RelayPath;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (path);
			}
		}

		static Delegate? cb_verify_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerify_Ljava_lang_String_Handler ()
		{
			if (cb_verify_Ljava_lang_String_ == null)
				cb_verify_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Verify_Ljava_lang_String_);
			return cb_verify_Ljava_lang_String_;
		}

		static bool n_Verify_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Smtp.SMTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Verify (username);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPClient']/method[@name='verify' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("verify", "(Ljava/lang/String;)Z", "GetVerify_Ljava_lang_String_Handler")]
		public virtual unsafe bool Verify (string? username)
		{
			const string __id = "verify.(Ljava/lang/String;)Z";
			IntPtr native_username = JNIEnv.NewString (username);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_username);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
			}
		}
	}
}

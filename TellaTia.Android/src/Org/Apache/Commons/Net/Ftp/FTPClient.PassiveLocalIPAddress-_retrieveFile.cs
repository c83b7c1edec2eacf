/*
 * Exposes Java FTPClient members to .NET through JNI: passive-mode local address and port, data
 * socket buffer sizes, remote verification, restart offset, status and system strings, EPSV use,
 * data-connection opening, passive-reply parsing and file retrieval. Each managed property or
 * method packs its arguments into a stack-allocated JniArgumentValue array and calls the Java
 * method through _members, using an id built from the method name and JNI signature. For
 * overridable members, a static Get...Handler builds and caches a delegate over a static n_...
 * callback. Java calls that callback, which turns raw handles back into managed objects and
 * dispatches to the virtual member, so a managed subclass override runs in place of the Java body.
 * Local references created for arguments are deleted in finally blocks, and GC.KeepAlive keeps
 * managed wrappers reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {
	public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getPassiveLocalIPAddress()Ljava/net/InetAddress;
		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->setPassiveLocalIPAddress(Ljava/net/InetAddress;)V
		public virtual unsafe global::Java.Net.InetAddress? PassiveLocalIPAddress {
			// The Register attribute ties this getter to the Java method by name and JNI
			// signature. Its third argument names the handler that is used when Java must call a
			// managed override.
			[global::Android.Runtime.Register ("getPassiveLocalIPAddress", "()Ljava/net/InetAddress;", "GetGetPassiveLocalIPAddressHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and _members
				// uses it to resolve the method. The getter and setter ids differ only by name and
				// signature.
				const string __id = "getPassiveLocalIPAddress.()Ljava/net/InetAddress;";
				// The call is virtual, so a Java subclass's override runs. The result is a local
				// JNI reference that still has to be owned by someone.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, so no DeleteLocalRef
				// is needed here. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPassiveLocalIPAddress", "(Ljava/net/InetAddress;)V", "GetSetPassiveLocalIPAddress_Ljava_net_InetAddress_Handler")]
			set {
				// The setter takes (Ljava/net/InetAddress;)V, one object argument and no result.
				const string __id = "setPassiveLocalIPAddress.(Ljava/net/InetAddress;)V";
				try {
					// stackalloc places the single argument slot on the stack. It is only valid
					// inside this call.
					var __a = stackalloc Java.Interop.JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so Java receives null. Otherwise the
					// wrapper's existing handle is passed; no new local reference is made, so the
					// finally block has nothing to delete.
					__a [0] = new Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
				} finally {
					// Keeps value reachable until Java has finished with its handle, so the
					// wrapper cannot be collected in the middle of the call.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The first call creates the delegate and stores it in cb_getPassivePort; later calls
		/// reuse it. The _JniMarshal_PP_I cast fixes the native shape: environment pointer, object
		/// pointer, int result.
		/// </summary>
		static Delegate GetGetPassivePortHandler ()
		{
			if (cb_getPassivePort is null)
				cb_getPassivePort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPassivePort);
			return cb_getPassivePort;
		}

		/// <summary>
		/// Entry point Java uses for getPassivePort when a managed type overrides PassivePort.
		/// </summary>
		static int n_GetPassivePort (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to Java's calling frame and must
			// not be deleted by the wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value Java receives.
			return __this.PassivePort;
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getPassivePort()I
		public virtual unsafe int PassivePort {
			// The handler named here is GetGetPassivePortHandler in this file. PassivePort is
			// read-only, so only a getter is registered.
			[global::Android.Runtime.Register ("getPassivePort", "()I", "GetGetPassivePortHandler")]
			get {
				const string __id = "getPassivePort.()I";
				// Int32 results come back as plain values, with no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the passive-port handler, with int result shape
		/// _JniMarshal_PP_I.
		/// </summary>
		static Delegate GetGetReceiveDataSocketBufferSizeHandler ()
		{
			if (cb_getReceiveDataSocketBufferSize is null)
				cb_getReceiveDataSocketBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReceiveDataSocketBufferSize);
			return cb_getReceiveDataSocketBufferSize;
		}

		/// <summary>
		/// Returns the managed ReceiveDataSocketBufferSize to Java as an int.
		/// </summary>
		static int n_GetReceiveDataSocketBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReceiveDataSocketBufferSize;
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getReceiveDataSocketBufferSize()I
		public virtual unsafe int ReceiveDataSocketBufferSize {
			// Read-only, so only a getter is bound here.
			[global::Android.Runtime.Register ("getReceiveDataSocketBufferSize", "()I", "GetGetReceiveDataSocketBufferSizeHandler")]
			get {
				const string __id = "getReceiveDataSocketBufferSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_Z describes a callback with no arguments beyond environment and object
		/// that returns a Java boolean.
		/// </summary>
		static Delegate GetIsRemoteVerificationEnabledHandler ()
		{
			if (cb_isRemoteVerificationEnabled is null)
				cb_isRemoteVerificationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRemoteVerificationEnabled);
			return cb_isRemoteVerificationEnabled;
		}

		/// <summary>
		/// Reached when Java calls isRemoteVerificationEnabled on an instance whose managed type
		/// overrides the property.
		/// </summary>
		static bool n_IsRemoteVerificationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool is marshalled back as the Java boolean result.
			return __this.RemoteVerificationEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZ_V takes one boolean argument and returns nothing, matching the (Z)V
		/// setter signature.
		/// </summary>
		static Delegate GetSetRemoteVerificationEnabled_ZHandler ()
		{
			if (cb_setRemoteVerificationEnabled_Z is null)
				cb_setRemoteVerificationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRemoteVerificationEnabled_Z);
			return cb_setRemoteVerificationEnabled_Z;
		}

		/// <summary>
		/// enable is Java's argument, already converted to a managed bool.
		/// </summary>
		static void n_SetRemoteVerificationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a managed override of the setter runs.
			__this.RemoteVerificationEnabled = enable;
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->isRemoteVerificationEnabled()Z
		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->setRemoteVerificationEnabled(Z)V
		public virtual unsafe bool RemoteVerificationEnabled {
			// Java uses the is-prefix for this boolean getter, and the signature has no arguments
			// and a Z result.
			[global::Android.Runtime.Register ("isRemoteVerificationEnabled", "()Z", "GetIsRemoteVerificationEnabledHandler")]
			get {
				const string __id = "isRemoteVerificationEnabled.()Z";
				// InvokeVirtualBooleanMethod returns the Java boolean directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// The setter is registered separately, with its own (Z)V signature and handler.
			[global::Android.Runtime.Register ("setRemoteVerificationEnabled", "(Z)V", "GetSetRemoteVerificationEnabled_ZHandler")]
			set {
				const string __id = "setRemoteVerificationEnabled.(Z)V";
				var __a = stackalloc Java.Interop.JniArgumentValue [1];
				// A bool fills the argument slot directly; no JNI reference is involved.
				__a [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_J returns a Java long, which is 64-bit like C# long.
		/// </summary>
		static Delegate GetGetRestartOffsetHandler ()
		{
			if (cb_getRestartOffset is null)
				cb_getRestartOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRestartOffset);
			return cb_getRestartOffset;
		}

		/// <summary>
		/// Passes the managed RestartOffset back to Java unchanged as a 64-bit value.
		/// </summary>
		static long n_GetRestartOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RestartOffset;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJ_V takes one long and returns nothing, matching setRestartOffset(J)V.
		/// </summary>
		static Delegate GetSetRestartOffset_JHandler ()
		{
			if (cb_setRestartOffset_J is null)
				cb_setRestartOffset_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetRestartOffset_J);
			return cb_setRestartOffset_J;
		}

		/// <summary>
		/// offset arrives already as a managed long, so no conversion step is needed.
		/// </summary>
		static void n_SetRestartOffset_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Setting the virtual property lets a managed override see the offset Java passed in.
			__this.RestartOffset = offset;
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getRestartOffset()J
		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->setRestartOffset(J)V
		public virtual unsafe long RestartOffset {
			// J in the signature marks a Java long.
			[global::Android.Runtime.Register ("getRestartOffset", "()J", "GetGetRestartOffsetHandler")]
			get {
				const string __id = "getRestartOffset.()J";
				// InvokeVirtualInt64Method matches the J return type. An Int32 invoke would not
				// match this signature.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setRestartOffset", "(J)V", "GetSetRestartOffset_JHandler")]
			set {
				const string __id = "setRestartOffset.(J)V";
				// The argument is a plain long value, so no local reference has to be released
				// afterwards.
				var __a = stackalloc Java.Interop.JniArgumentValue [1];
				__a [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the send-buffer getter with int result shape _JniMarshal_PP_I.
		/// </summary>
		static Delegate GetGetSendDataSocketBufferSizeHandler ()
		{
			if (cb_getSendDataSocketBufferSize is null)
				cb_getSendDataSocketBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSendDataSocketBufferSize);
			return cb_getSendDataSocketBufferSize;
		}

		/// <summary>
		/// Returns the managed SendDataSocketBufferSize as Java's int result.
		/// </summary>
		static int n_GetSendDataSocketBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendDataSocketBufferSize;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V takes one int and returns nothing, matching
		/// setSendDataSocketBufferSize(I)V.
		/// </summary>
		static Delegate GetSetSendDataSocketBufferSize_IHandler ()
		{
			if (cb_setSendDataSocketBufferSize_I is null)
				cb_setSendDataSocketBufferSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSendDataSocketBufferSize_I);
			return cb_setSendDataSocketBufferSize_I;
		}

		/// <summary>
		/// bufSize is Java's int argument, passed straight to the managed setter.
		/// </summary>
		static void n_SetSendDataSocketBufferSize_I (IntPtr jnienv, IntPtr native__this, int bufSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so an override can react to the new size.
			__this.SendDataSocketBufferSize = bufSize;
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getSendDataSocketBufferSize()I
		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->setSendDataSocketBufferSize(I)V
		public virtual unsafe int SendDataSocketBufferSize {
			// Getter and setter each carry their own Register, because Java sees them as two
			// methods.
			[global::Android.Runtime.Register ("getSendDataSocketBufferSize", "()I", "GetGetSendDataSocketBufferSizeHandler")]
			get {
				const string __id = "getSendDataSocketBufferSize.()I";
				// The int result needs no release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setSendDataSocketBufferSize", "(I)V", "GetSetSendDataSocketBufferSize_IHandler")]
			set {
				// Id for the (I)V setter.
				const string __id = "setSendDataSocketBufferSize.(I)V";
				// One int slot is enough for this setter.
				var __a = stackalloc Java.Interop.JniArgumentValue [1];
				__a [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L returns an object reference as IntPtr, here a Java String.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus is null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Converts the managed Status string into a Java String for Java's caller.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new local reference, which is handed back to Java as the method
			// result.
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getStatus()Ljava/lang/String;
		public virtual unsafe string? Status {
			// Read-only string property; the Java result type is java.lang.String.
			[global::Android.Runtime.Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				// The object result is a local reference to a Java String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Marked Obsolete like SystemName, so its use of the deprecated property does not raise
		/// obsolete warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetSystemNameHandler ()
		{
			if (cb_getSystemName is null)
				cb_getSystemName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemName);
			return cb_getSystemName;
		}

		/// <summary>
		/// Obsolete for the same reason, since it reads SystemName.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetSystemName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed SystemName becomes a new Java String local reference for Java's caller.
			return JNIEnv.NewString (__this.SystemName);
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getSystemName()Ljava/lang/String;
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string? SystemName {
			// The getter is bound even though the property is marked deprecated, so callers still
			// reach Java's getSystemName.
			[global::Android.Runtime.Register ("getSystemName", "()Ljava/lang/String;", "GetGetSystemNameHandler")]
			get {
				const string __id = "getSystemName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string and releases its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getSystemType with reference-returning shape _JniMarshal_PP_L.
		/// </summary>
		static Delegate GetGetSystemTypeHandler ()
		{
			if (cb_getSystemType is null)
				cb_getSystemType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemType);
			return cb_getSystemType;
		}

		static IntPtr n_GetSystemType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override's SystemType string becomes a new Java String for the caller.
			return JNIEnv.NewString (__this.SystemType);
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->getSystemType()Ljava/lang/String;
		public virtual unsafe string? SystemType {
			// Read-only, with a java.lang.String result.
			[global::Android.Runtime.Register ("getSystemType", "()Ljava/lang/String;", "GetGetSystemTypeHandler")]
			get {
				const string __id = "getSystemType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result becomes null, since the property is declared string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_Z again: boolean result, no extra arguments.
		/// </summary>
		static Delegate GetIsUseEPSVwithIPv4Handler ()
		{
			if (cb_isUseEPSVwithIPv4 is null)
				cb_isUseEPSVwithIPv4 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUseEPSVwithIPv4);
			return cb_isUseEPSVwithIPv4;
		}

		static bool n_IsUseEPSVwithIPv4 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseEPSVwithIPv4;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler, with boolean argument and void shape.
		/// </summary>
		static Delegate GetSetUseEPSVwithIPv4_ZHandler ()
		{
			if (cb_setUseEPSVwithIPv4_Z is null)
				cb_setUseEPSVwithIPv4_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseEPSVwithIPv4_Z);
			return cb_setUseEPSVwithIPv4_Z;
		}

		/// <summary>
		/// selected is Java's boolean argument.
		/// </summary>
		static void n_SetUseEPSVwithIPv4_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes the value through the virtual setter so an override sees it.
			__this.UseEPSVwithIPv4 = selected;
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->isUseEPSVwithIPv4()Z
		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->setUseEPSVwithIPv4(Z)V
		public virtual unsafe bool UseEPSVwithIPv4 {
			// Getter registration for isUseEPSVwithIPv4()Z.
			[global::Android.Runtime.Register ("isUseEPSVwithIPv4", "()Z", "GetIsUseEPSVwithIPv4Handler")]
			get {
				const string __id = "isUseEPSVwithIPv4.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Setter registration for setUseEPSVwithIPv4(Z)V.
			[global::Android.Runtime.Register ("setUseEPSVwithIPv4", "(Z)V", "GetSetUseEPSVwithIPv4_ZHandler")]
			set {
				const string __id = "setUseEPSVwithIPv4.(Z)V";
				var __a = stackalloc Java.Interop.JniArgumentValue [1];
				// The boolean goes in by value.
				__a [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Obsolete because the int-command overload of _openDataConnection_ it serves is
		/// deprecated. This also keeps its reference to that overload free of obsolete warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate Get_openDataConnection__ILjava_lang_String_Handler ()
		{
			// _JniMarshal_PPIL_L takes an int and an object reference and returns an object
			// reference, matching (ILjava/lang/String;)Ljava/net/Socket;.
			if (cb__openDataConnection__ILjava_lang_String_ is null)
				cb__openDataConnection__ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n__openDataConnection__ILjava_lang_String_);
			return cb__openDataConnection__ILjava_lang_String_;
		}

		/// <summary>
		/// Callback for the int-command overload. The ! after GetString asserts a non-null managed
		/// value for the override.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n__openDataConnection__ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int command, IntPtr native_arg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves Java's argument reference alone, because Java's frame owns it.
			var arg = JNIEnv.GetString (native_arg, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference to the returned socket for Java. A null
			// socket becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this._openDataConnection_ (command, arg));
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->_openDataConnection_(ILjava/lang/String;)Ljava/net/Socket;
		[global::Android.Runtime.Register ("_openDataConnection_", "(ILjava/lang/String;)Ljava/net/Socket;", "Get_openDataConnection__ILjava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		protected virtual unsafe global::Java.Net.Socket? _openDataConnection_ (int command, string? arg)
		{
			// All three _openDataConnection_ overloads share the Java name, so the signature in
			// the id is what picks this one.
			const string __id = "_openDataConnection_.(ILjava/lang/String;)Ljava/net/Socket;";
			// NewString creates a local reference that this method owns and must delete.
			IntPtr native_arg = JNIEnv.NewString (arg);
			try {
				var __a = stackalloc Java.Interop.JniArgumentValue [2];
				// The int command is passed by value in slot zero.
				__a [0] = new Java.Interop.JniArgumentValue (command);
				__a [1] = new Java.Interop.JniArgumentValue (native_arg);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				// TransferLocalRef gives the socket's local reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the string's local reference even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_arg);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the string-command overload of _openDataConnection_.
		/// </summary>
		static Delegate Get_openDataConnection__Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb__openDataConnection__Ljava_lang_String_Ljava_lang_String_ is null)
				cb__openDataConnection__Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__openDataConnection__Ljava_lang_String_Ljava_lang_String_);
			return cb__openDataConnection__Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings arrive as Java references and are copied to managed strings before
		/// dispatch.
		/// </summary>
		static IntPtr n__openDataConnection__Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_arg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			var arg = JNIEnv.GetString (native_arg, JniHandleOwnership.DoNotTransfer)!;
			// Calls the string overload, because command is a string here.
			return JNIEnv.ToLocalJniHandle (__this._openDataConnection_ (command, arg));
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->_openDataConnection_(Ljava/lang/String;Ljava/lang/String;)Ljava/net/Socket;
		[global::Android.Runtime.Register ("_openDataConnection_", "(Ljava/lang/String;Ljava/lang/String;)Ljava/net/Socket;", "Get_openDataConnection__Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Net.Socket? _openDataConnection_ (string command, string? arg)
		{
			// Id for the (String, String) overload.
			const string __id = "_openDataConnection_.(Ljava/lang/String;Ljava/lang/String;)Ljava/net/Socket;";
			// command is not nullable here, unlike arg, and both become local references owned by
			// this method.
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_arg = JNIEnv.NewString (arg);
			try {
				// Two slots: the command string first, then the argument string, in Java parameter
				// order.
				var __a = stackalloc Java.Interop.JniArgumentValue [2];
				__a [0] = new Java.Interop.JniArgumentValue (native_command);
				__a [1] = new Java.Interop.JniArgumentValue (native_arg);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted, so neither one leaks into the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_arg);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The marshal shape _JniMarshal_PPLL_L is the same as the string overload, because JNI
		/// passes any object, FTPCmd included, as a reference.
		/// </summary>
		static Delegate Get_openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_Handler ()
		{
			if (cb__openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_ is null)
				cb__openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_);
			return cb__openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_;
		}

		static IntPtr n__openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_arg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's FTPCmd reference as a managed FTPCmd without taking ownership of it.
			var command = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (native_command, JniHandleOwnership.DoNotTransfer)!;
			var arg = JNIEnv.GetString (native_arg, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks the FTPCmd variant from command's type.
			return JNIEnv.ToLocalJniHandle (__this._openDataConnection_ (command, arg));
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->_openDataConnection_(Lorg/apache/commons/net/ftp/FTPCmd;Ljava/lang/String;)Ljava/net/Socket;
		[global::Android.Runtime.Register ("_openDataConnection_", "(Lorg/apache/commons/net/ftp/FTPCmd;Ljava/lang/String;)Ljava/net/Socket;", "Get_openDataConnection__Lorg_apache_commons_net_ftp_FTPCmd_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Net.Socket? _openDataConnection_ (global::Org.Apache.Commons.Net.Ftp.FTPCmd? command, string? arg)
		{
			// The FTPCmd signature separates this overload from the two others sharing the name.
			const string __id = "_openDataConnection_.(Lorg/apache/commons/net/ftp/FTPCmd;Ljava/lang/String;)Ljava/net/Socket;";
			// Only arg needs a new local reference; command already carries its own handle.
			IntPtr native_arg = JNIEnv.NewString (arg);
			try {
				var __a = stackalloc Java.Interop.JniArgumentValue [2];
				// A null command becomes a null Java reference. Otherwise the wrapper's own handle
				// is passed, not a fresh reference.
				__a [0] = new Java.Interop.JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__a [1] = new Java.Interop.JniArgumentValue (native_arg);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference created here is deleted. Command's handle belongs to
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_arg);
				// Keeps the FTPCmd wrapper alive until Java has finished using its handle.
				GC.KeepAlive (command);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V takes one object reference and returns nothing, matching
		/// (Ljava/lang/String;)V.
		/// </summary>
		static Delegate Get_parseExtendedPassiveModeReply_Ljava_lang_String_Handler ()
		{
			if (cb__parseExtendedPassiveModeReply_Ljava_lang_String_ is null)
				cb__parseExtendedPassiveModeReply_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__parseExtendedPassiveModeReply_Ljava_lang_String_);
			return cb__parseExtendedPassiveModeReply_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry point when a managed type overrides _parseExtendedPassiveModeReply.
		/// </summary>
		static void n__parseExtendedPassiveModeReply_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reply)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// reply is copied from Java's String reference without taking ownership of it.
			var reply = JNIEnv.GetString (native_reply, JniHandleOwnership.DoNotTransfer)!;
			// No result is returned; any effect comes from the override itself.
			__this._parseExtendedPassiveModeReply (reply);
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->_parseExtendedPassiveModeReply(Ljava/lang/String;)V
		[global::Android.Runtime.Register ("_parseExtendedPassiveModeReply", "(Ljava/lang/String;)V", "Get_parseExtendedPassiveModeReply_Ljava_lang_String_Handler")]
		protected virtual unsafe void _parseExtendedPassiveModeReply (string reply)
		{
			// Id for the protected parser with a String argument and void result.
			const string __id = "_parseExtendedPassiveModeReply.(Ljava/lang/String;)V";
			// The reply string becomes a local reference that is released in finally.
			IntPtr native_reply = JNIEnv.NewString (reply);
			try {
				var __a = stackalloc Java.Interop.JniArgumentValue [1];
				__a [0] = new Java.Interop.JniArgumentValue (native_reply);
				// InvokeVirtualVoidMethod is used because the Java method returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Released in finally, so the reference is freed whether or not Java throws.
				JNIEnv.DeleteLocalRef (native_reply);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the passive-mode parser, with the same PPL_V shape as the extended
		/// parser.
		/// </summary>
		static Delegate Get_parsePassiveModeReply_Ljava_lang_String_Handler ()
		{
			if (cb__parsePassiveModeReply_Ljava_lang_String_ is null)
				cb__parsePassiveModeReply_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n__parsePassiveModeReply_Ljava_lang_String_);
			return cb__parsePassiveModeReply_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the extended-reply callback, but dispatches to _parsePassiveModeReply.
		/// </summary>
		static void n__parsePassiveModeReply_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reply)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var reply = JNIEnv.GetString (native_reply, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed override handle the reply.
			__this._parsePassiveModeReply (reply);
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->_parsePassiveModeReply(Ljava/lang/String;)V
		[global::Android.Runtime.Register ("_parsePassiveModeReply", "(Ljava/lang/String;)V", "Get_parsePassiveModeReply_Ljava_lang_String_Handler")]
		protected virtual unsafe void _parsePassiveModeReply (string reply)
		{
			// Id for _parsePassiveModeReply(String)V.
			const string __id = "_parsePassiveModeReply.(Ljava/lang/String;)V";
			// Local reference for the reply, owned here.
			IntPtr native_reply = JNIEnv.NewString (reply);
			try {
				var __a = stackalloc Java.Interop.JniArgumentValue [1];
				__a [0] = new Java.Interop.JniArgumentValue (native_reply);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				// Frees the reply reference after the call or after a thrown exception.
				JNIEnv.DeleteLocalRef (native_reply);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_Z takes three object references (two Strings and an OutputStream) and
		/// returns a boolean.
		/// </summary>
		static Delegate Get_retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Handler ()
		{
			if (cb__retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ is null)
				cb__retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n__retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_);
			return cb__retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java's entry point for _retrieveFile when a managed override exists; native_local is
		/// Java's OutputStream.
		/// </summary>
		static bool n__retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_remote, IntPtr native_local)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			var remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer)!;
			// OutputStreamInvoker.FromJniHandle presents Java's OutputStream as a
			// System.IO.Stream, so an override writes its bytes through to Java.
			var local = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_local, JniHandleOwnership.DoNotTransfer)!;
			// The override's bool is returned as Java's boolean result.
			return __this._retrieveFile (command, remote, local);
		}
#pragma warning restore 0169

		// AccessorMethod: Lorg.apache.commons.net.ftp.FTPClient;->_retrieveFile(Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)Z
		[global::Android.Runtime.Register ("_retrieveFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)Z", "Get_retrieveFile_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Handler")]
		protected virtual unsafe bool _retrieveFile (string command, string remote, global::System.IO.Stream local)
		{
			// Id for the three-argument retrieve method that returns a boolean.
			const string __id = "_retrieveFile.(Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)Z";
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_remote = JNIEnv.NewString (remote);
			// OutputStreamAdapter.ToLocalJniHandle produces a local reference to a Java
			// OutputStream that writes into the managed stream local.
			IntPtr native_local = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (local);
			try {
				// Three slots in Java parameter order: command, remote path, output stream.
				var __a = stackalloc Java.Interop.JniArgumentValue [3];
				__a [0] = new Java.Interop.JniArgumentValue (native_command);
				__a [1] = new Java.Interop.JniArgumentValue (native_remote);
				__a [2] = new Java.Interop.JniArgumentValue (native_local);
				// Java's boolean result is returned directly. The finally block still runs
				// afterwards to release the references.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_remote);
				// The OutputStream reference is local as well, so it is deleted like the string
				// references.
				JNIEnv.DeleteLocalRef (native_local);
				// Keeps the managed stream reachable while Java may still be writing into it
				// during the call.
				GC.KeepAlive (local);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for _retrieveFileStream, with shape _JniMarshal_PPLL_L: two Strings in,
		/// one reference out.
		/// </summary>
		static Delegate Get_retrieveFileStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb__retrieveFileStream_Ljava_lang_String_Ljava_lang_String_ is null)
				cb__retrieveFileStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n__retrieveFileStream_Ljava_lang_String_Ljava_lang_String_);
			return cb__retrieveFileStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses when a managed type overrides _retrieveFileStream.
		/// </summary>
		static IntPtr n__retrieveFileStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_remote)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer)!;
			var remote = JNIEnv.GetString (native_remote, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamAdapter.ToLocalJniHandle turns the managed Stream returned by the
			// override into a Java InputStream reference for the caller.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this._retrieveFileStream (command, remote));
		}
#pragma warning restore 0169
	}
}

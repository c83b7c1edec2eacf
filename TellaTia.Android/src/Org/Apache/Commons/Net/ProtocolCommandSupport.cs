/*
 * Lets managed code drive a Java listener registry for protocol command events, with calls flowing
 * in both directions through JNI. Each public member packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method by its name-and-signature string through the
 * shared _members table. It then deletes local references or keeps managed arguments alive until
 * the call returns. For managed subclasses that override a member, a static Get…Handler method
 * named in the Register attribute lazily builds and caches a delegate. Its n_ method turns the raw
 * JNI handles back into managed objects and calls the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ProtocolCommandSupport", DoNotGenerateAcw=true)]
	public class ProtocolCommandSupport : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Single per-type table keyed by the JNI class name; every constructor call, method
		/// invocation and peer-type lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ProtocolCommandSupport", typeof (ProtocolCommandSupport));

		/// <summary>
		/// Raw JNI class handle of the Java class, read from the same peer type that _members
		/// resolves.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so members inherited from the
		/// base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding corresponds to, taken from the same peer type as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is this class rather than any
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected ProtocolCommandSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {} // as ProtocolCommandSupport

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']/constructor[@name='ProtocolCommandSupport' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe ProtocolCommandSupport (global::Java.Lang.Object source)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached, so creating a second
			// Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source is sent as a null jobject.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs, because that step
				// invokes the Java constructor on this object; the returned local reference is
				// taken over here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps source reachable until the Java constructor has finished with its handle,
				// even if construction throws.
				global::System.GC.KeepAlive (source);
			}
		}
#pragma warning restore MA0062
		/// <summary>
		/// Cached callback delegates, one per overridable member, each null until its Get…Handler
		/// is first called and reused afterwards.
		/// </summary>
		static Delegate cb_getListenerCount;
		static Delegate cb_addProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_;
		static Delegate cb_fireCommandSent_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_fireReplyReceived_ILjava_lang_String_;
		static Delegate cb_removeProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_;
#pragma warning disable MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']/method[@name='getListenerCount' and count(parameter)=0]"
		public virtual unsafe int ListenerCount {
			[global::Android.Runtime.Register ("getListenerCount", "()I", "GetGetListenerCountHandler")]
			get {
				// Called virtually with no arguments, so an override of getListenerCount on the
				// Java side is honoured.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getListenerCount.()I", this, null);
			}
		}

		/// <summary>
		/// Creates the delegate only on first request; later calls return the cached instance.
		/// </summary>
		static Delegate GetGetListenerCountHandler ()
		{
			if (cb_getListenerCount == null)
				cb_getListenerCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetListenerCount));
			return cb_getListenerCount;
		}

		/// <summary>
		/// Entry point when Java calls getListenerCount on an object backed by a managed subclass;
		/// the reference is borrowed from the caller, so DoNotTransfer leaves its ownership
		/// unchanged.
		/// </summary>
		static int n_GetListenerCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandSupport __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ListenerCount;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']/method[@name='addProtocolCommandListener' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ProtocolCommandListener']]"
		[global::Android.Runtime.Register ("addProtocolCommandListener", "(Lorg/apache/commons/net/ProtocolCommandListener;)V", "GetAddProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_Handler")]
		public virtual unsafe void AddProtocolCommandListener (global::Org.Apache.Commons.Net.IProtocolCommandListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null jobject; otherwise the handle of the
				// listener's Java peer is passed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProtocolCommandListener.(Lorg/apache/commons/net/ProtocolCommandListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has used its handle.
				global::System.GC.KeepAlive (listener);
			}
		}
#pragma warning disable MA0099

		/// <summary>
		/// Lazily builds the delegate used when Java calls addProtocolCommandListener on a managed
		/// subclass.
		/// </summary>
		static Delegate GetAddProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_Handler ()
		{
			if (cb_addProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_ == null)
				cb_addProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_));
			return cb_addProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_;
		}

		/// <summary>
		/// Converts the Java this and listener references back to their managed peers and forwards
		/// them to the virtual AddProtocolCommandListener.
		/// </summary>
		static void n_AddProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandSupport __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.IProtocolCommandListener? listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IProtocolCommandListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddProtocolCommandListener (listener);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']/method[@name='fireCommandSent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fireCommandSent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetFireCommandSent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FireCommandSent (string? command, string? message)
		{
			// Both strings become Java local references owned by this method, released in the
			// finally block whether or not the Java call throws.
			IntPtr native_command = JNIEnv.NewString (command);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (native_message);
				// Argument order must match the signature: command first, then message.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireCommandSent.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
#pragma warning disable MA0099

		/// <summary>
		/// Lazily builds the delegate used when Java calls fireCommandSent on a managed subclass.
		/// </summary>
		static Delegate GetFireCommandSent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fireCommandSent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_fireCommandSent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FireCommandSent_Ljava_lang_String_Ljava_lang_String_));
			return cb_fireCommandSent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for fireCommandSent from Java; the two string arguments are copied into
		/// managed strings before the virtual call.
		/// </summary>
		static void n_FireCommandSent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_message)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandSupport __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java string references belong to the JNI caller and must
			// not be deleted here.
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.FireCommandSent (command, message);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']/method[@name='fireReplyReceived' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fireReplyReceived", "(ILjava/lang/String;)V", "GetFireReplyReceived_ILjava_lang_String_Handler")]
		public virtual unsafe void FireReplyReceived (int replyCode, string? message)
		{
			// Only the message needs a Java string; its local reference is released in the finally
			// block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// replyCode goes across as a JNI int with no conversion.
				__args [0] = new JniArgumentValue (replyCode);
				__args [1] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireReplyReceived.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
#pragma warning disable MA0099

		/// <summary>
		/// Lazily builds the delegate used when Java calls fireReplyReceived on a managed subclass.
		/// </summary>
		static Delegate GetFireReplyReceived_ILjava_lang_String_Handler ()
		{
			if (cb_fireReplyReceived_ILjava_lang_String_ == null)
				cb_fireReplyReceived_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_FireReplyReceived_ILjava_lang_String_));
			return cb_fireReplyReceived_ILjava_lang_String_;
		}

		/// <summary>
		/// JNI passes replyCode as a plain int, so only the message needs converting before the
		/// virtual call.
		/// </summary>
		static void n_FireReplyReceived_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int replyCode, IntPtr native_message)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandSupport __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.FireReplyReceived (replyCode, message);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandSupport']/method[@name='removeProtocolCommandListener' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ProtocolCommandListener']]"
		[global::Android.Runtime.Register ("removeProtocolCommandListener", "(Lorg/apache/commons/net/ProtocolCommandListener;)V", "GetRemoveProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_Handler")]
		public virtual unsafe void RemoveProtocolCommandListener (global::Org.Apache.Commons.Net.IProtocolCommandListener? listener)
		{
			// Mirrors AddProtocolCommandListener: the listener's Java handle, or a null jobject
			// for null, is passed to the Java removal method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeProtocolCommandListener.(Lorg/apache/commons/net/ProtocolCommandListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has used its handle.
				global::System.GC.KeepAlive (listener);
			}
		}
#pragma warning disable MA0099

		/// <summary>
		/// Lazily builds the delegate used when Java calls removeProtocolCommandListener on a
		/// managed subclass.
		/// </summary>
		static Delegate GetRemoveProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_Handler ()
		{
			if (cb_removeProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_ == null)
				cb_removeProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_));
			return cb_removeProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_;
		}

		/// <summary>
		/// Converts the Java this and listener references to managed peers and forwards them to the
		/// virtual RemoveProtocolCommandListener.
		/// </summary>
		static void n_RemoveProtocolCommandListener_Lorg_apache_commons_net_ProtocolCommandListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandSupport __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.IProtocolCommandListener? listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IProtocolCommandListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveProtocolCommandListener (listener);
		}
#pragma warning restore MA0099
	}
}

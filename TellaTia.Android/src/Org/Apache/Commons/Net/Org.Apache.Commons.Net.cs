/*
 * Binds the Java class org.apache.commons.net.ProtocolCommandEvent to .NET through JNI, so managed
 * code can create these events and read their command, message, reply code and kind. Each
 * constructor turns its .NET strings into JNI local references and builds the Java object through
 * the shared _members table, then frees those references. Each property getter calls the matching
 * Java method by its JNI signature. Each property also has a paired static n_ callback and a
 * lazily cached delegate, which let Java code reach a managed override. Every member resolves the
 * Java class and its methods through the single static _members instance at the end.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ProtocolCommandEvent", DoNotGenerateAcw=true)]
	public class ProtocolCommandEvent : global::Java.Util.EventObject
	{
		/// <summary>
		/// Returns the JNI handle of the Java class, the same value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's own peer table, so calls on this
		/// class look up members of ProtocolCommandEvent rather than of EventObject.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="_members.JniPeerType is guaranteed to have PublicParameterlessConstructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base class this binding's Java class handle, with ThresholdType giving the
		/// matching managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one, and transfer decides
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected ProtocolCommandEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/constructor[@name='ProtocolCommandEvent' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;ILjava/lang/String;)V", "")]
		public unsafe ProtocolCommandEvent (global::Java.Lang.Object source, int replyCode, string message) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero handle means a Java peer already
			// exists for this wrapper, and a second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates a Java copy of message as a JNI local reference, which must be released in
			// the finally block.
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				const string __id = "(Ljava/lang/Object;ILjava/lang/String;)V";

				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null source is passed to Java as a null reference instead of being
				// dereferenced.
				__args [0] = new global::Java.Interop.JniArgumentValue ((((object) source) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (replyCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_message);
				// Passing the runtime type rather than ProtocolCommandEvent lets a managed
				// subclass get a Java peer of its own class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the local reference from StartCreateInstance before
				// FinishCreateInstance runs, so the object is bound to its handle by then.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when creation throws, so the string's local reference slot is never
				// leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Keeps source reachable until the JNI call has finished, so the handle copied
				// into __args stays valid.
				GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/constructor[@name='ProtocolCommandEvent' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ProtocolCommandEvent (global::Java.Lang.Object source, string command, string message) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructor: an existing handle means the Java object was
			// already made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become local references here and are both freed in the finally block,
			// whether or not creation succeeds.
			global::System.IntPtr native_command = global::Android.Runtime.JNIEnv.NewString (command);
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				const string __id = "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;)V";

				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((((object) source) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_command);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_message);
				// Same create sequence as the reply-code constructor, but it matches the Java
				// constructor that takes two strings.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getCommand. The "GetGetCommandHandler" name in
		/// Command's Register attribute points at the method below.
		/// </summary>
		static global::System.Delegate cb_getCommand;
#pragma warning disable 0169
		static global::System.Delegate GetGetCommandHandler ()
		{
			// The delegate is built on the first request and then reused.
			if (cb_getCommand == null)
				cb_getCommand = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommand);
			return cb_getCommand;
		}
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this without taking ownership of the caller's
			// reference.
			global::Org.Apache.Commons.Net.ProtocolCommandEvent __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Command, which may be an override, to Java as a new Java string.
			return global::Android.Runtime.JNIEnv.NewString (__this.Command);
		}
#pragma warning restore 0169

		public unsafe virtual string? Command {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/method[@name='getCommand' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCommand", "()Ljava/lang/String;", "GetGetCommandHandler")]
			get {
				const string __id = "getCommand.()Ljava/lang/String;";
				try {
					// Uses a virtual call, so an override in a Java subclass is honored.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and releases its local reference. The
					// property type allows null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for isCommand, built on first use by
		/// GetIsCommandHandler.
		/// </summary>
		static global::System.Delegate cb_isCommand;
#pragma warning disable 0169
		static global::System.Delegate GetIsCommandHandler ()
		{
			if (cb_isCommand == null)
				cb_isCommand = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCommand);
			return cb_isCommand;
		}
		static bool n_IsCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandEvent __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed IsCommand, which may be an override, to the Java caller.
			return __this.IsCommand;
		}
#pragma warning restore 0169

		public unsafe virtual bool IsCommand {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/method[@name='isCommand' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCommand", "()Z", "GetIsCommandHandler")]
			get {
				const string __id = "isCommand.()Z";
				try {
					// Booleans come back as a plain value, so no reference needs releasing.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for isReply, built on first use by
		/// GetIsReplyHandler.
		/// </summary>
		static global::System.Delegate cb_isReply;
#pragma warning disable 0169
		static global::System.Delegate GetIsReplyHandler ()
		{
			if (cb_isReply == null)
				cb_isReply = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReply);
			return cb_isReply;
		}
		static bool n_IsReply (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandEvent __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed IsReply, which may be an override, to the Java caller.
			return __this.IsReply;
		}
#pragma warning restore 0169

		public unsafe virtual bool IsReply {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/method[@name='isReply' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isReply", "()Z", "GetIsReplyHandler")]
			get {
				const string __id = "isReply.()Z";
				try {
					// Calls isReply virtually on the Java object and returns the boolean as is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for getMessage, built on first use by
		/// GetGetMessageHandler.
		/// </summary>
		static global::System.Delegate cb_getMessage;
#pragma warning disable 0169
		static global::System.Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandEvent __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Message into a new Java string for the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		public unsafe virtual string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/method[@name='getMessage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					// A virtual call, so a Java subclass's getMessage is used if present.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and releases its local reference, as Command does.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for getReplyCode, built on first use by
		/// GetGetReplyCodeHandler.
		/// </summary>
		static global::System.Delegate cb_getReplyCode;
#pragma warning disable 0169
		static global::System.Delegate GetGetReplyCodeHandler ()
		{
			if (cb_getReplyCode == null)
				cb_getReplyCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReplyCode);
			return cb_getReplyCode;
		}
		static int n_GetReplyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.ProtocolCommandEvent __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.ProtocolCommandEvent> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ReplyCode, which may be an override, as a Java int.
			return __this.ReplyCode;
		}
#pragma warning restore 0169

		public unsafe virtual int ReplyCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='ProtocolCommandEvent']/method[@name='getReplyCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReplyCode", "()I", "GetGetReplyCodeHandler")]
			get {
				const string __id = "getReplyCode.()I";
				try {
					// Reads the int that getReplyCode returns. The value is passed through
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The one peer table shared by every member. Its JNI class name must match the Register
		/// attribute on the class, or lookups would target a different Java class.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/net/ProtocolCommandEvent", typeof (global::Org.Apache.Commons.Net.ProtocolCommandEvent));
	}
}

/*
 * Binds the abstract Java telnet option handler so that .NET code can call it and subclass it.
 * Outgoing calls go through the properties and methods, which pack their arguments into JNI slots
 * and invoke the Java method by name and signature. Incoming calls return through the static n_
 * callbacks. Each Register attribute names a handler method that builds and caches a delegate to
 * an n_ function, which finds the managed peer of the Java object and calls the matching member,
 * so a managed override runs. Arrays cross the boundary as copies, and in both directions
 * AnswerSubnegotiation copies the input array back after the call so that edits made on the other
 * side are not lost.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']"
	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetOptionHandler", DoNotGenerateAcw=true)]
	public abstract partial class TelnetOptionHandler : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance and by both directions of the bridge. It names the same Java
		/// class as the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetOptionHandler", typeof (TelnetOptionHandler));

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle of the Java handler
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class JNI helpers use these members, so instance calls resolve against the Java
		/// handler class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this tells the runtime which Java class these bindings target when
		/// it dispatches calls on a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When an instance's runtime type is a managed subclass rather than this type, the runtime
		/// calls the Java method non-virtually, so an override that calls base reaches the Java
		/// code instead of recursing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, for example by the Invoker below. It does
		/// not run any Java constructor.
		/// </summary>
		protected TelnetOptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/constructor[@name='TelnetOptionHandler' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(IZZZZ)V", "")]
		public unsafe TelnetOptionHandler (int optcode, bool initlocal, bool initremote, bool acceptlocal, bool acceptremote) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this managed object is created as the peer of an
			// existing Java object. Returning early avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JNI signature is one int and four booleans, returning void. The slots below
			// follow the same order. For example, new (1, true, false, true, true) puts optcode 1
			// in slot 0 and acceptremote true in slot 4.
			const string __id = "(IZZZZ)V";
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (optcode);
			__args [1] = new JniArgumentValue (initlocal);
			__args [2] = new JniArgumentValue (initremote);
			__args [3] = new JniArgumentValue (acceptlocal);
			__args [4] = new JniArgumentValue (acceptremote);
			// Passing the runtime type lets a managed subclass be created as its own generated
			// Java class instead of the abstract Java class, which cannot be instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this managed object. TransferLocalRef
			// makes the wrapper own the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments used to start it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate so it is built only once and stays referenced while Java may call
		/// through it.
		/// </summary>
		static Delegate? cb_getAcceptLocal;
#pragma warning disable 0169
		/// <summary>
		/// The getAcceptLocal Register attribute names this method as its connector. The runtime
		/// calls it when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAcceptLocalHandler ()
		{
			// Built on first use. The _JniMarshal_PP_Z shape is the environment pointer and object
			// pointer in, with a boolean out.
			if (cb_getAcceptLocal == null)
				cb_getAcceptLocal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAcceptLocal);
			return cb_getAcceptLocal;
		}

		/// <summary>
		/// A JNI boolean is one byte, so the return value is marshalled as U1 rather than as a
		/// four-byte integer.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)]
		static bool n_GetAcceptLocal (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object. DoNotTransfer leaves the reference
			// owned by Java.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so Java sees the value from any managed
			// override.
			return __this.AcceptLocal;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter's delegate, using the same build-once pattern as the getter.
		/// </summary>
		static Delegate? cb_setAcceptLocal_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setAcceptLocal Register attribute.
		/// </summary>
		static Delegate GetSetAcceptLocal_ZHandler ()
		{
			if (cb_setAcceptLocal_Z == null)
				cb_setAcceptLocal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAcceptLocal_Z);
			return cb_setAcceptLocal_Z;
		}

		/// <summary>
		/// Called when Java invokes setAcceptLocal(boolean) on an object backed by a managed
		/// subclass.
		/// </summary>
		static void n_SetAcceptLocal_Z (IntPtr jnienv, IntPtr native__this, bool accept)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so that a managed override of the setter runs.
			__this.AcceptLocal = accept;
		}
#pragma warning restore 0169

		/// <summary>
		/// With no override, both accessors forward to the Java getter and setter. The flag
		/// therefore lives in the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe bool AcceptLocal {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='getAcceptLocal' and count(parameter)=0]"
			[Register ("getAcceptLocal", "()Z", "GetGetAcceptLocalHandler")]
			get {
				const string __id = "getAcceptLocal.()Z";
				// No arguments are passed, so the argument pointer is null.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='setAcceptLocal' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAcceptLocal", "(Z)V", "GetSetAcceptLocal_ZHandler")]
			set {
				const string __id = "setAcceptLocal.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				// The flag is the only argument, which matches the (Z)V signature.
				__args [0] = new JniArgumentValue (value);
				// Dispatch is virtual unless the instance is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the getAcceptRemote delegate, built on first use.
		/// </summary>
		static Delegate? cb_getAcceptRemote;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the getAcceptRemote Register attribute.
		/// </summary>
		static Delegate GetGetAcceptRemoteHandler ()
		{
			if (cb_getAcceptRemote == null)
				cb_getAcceptRemote = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAcceptRemote);
			return cb_getAcceptRemote;
		}

		/// <summary>
		/// Same one-byte boolean return as the AcceptLocal callback.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)]
		static bool n_GetAcceptRemote (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the value from any managed override to the Java caller.
			return __this.AcceptRemote;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setAcceptRemote delegate.
		/// </summary>
		static Delegate? cb_setAcceptRemote_Z;
#pragma warning disable 0169
		static Delegate GetSetAcceptRemote_ZHandler ()
		{
			if (cb_setAcceptRemote_Z == null)
				cb_setAcceptRemote_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAcceptRemote_Z);
			return cb_setAcceptRemote_Z;
		}

		/// <summary>
		/// Entry point for Java calls to setAcceptRemote on an object backed by a managed subclass.
		/// </summary>
		static void n_SetAcceptRemote_Z (IntPtr jnienv, IntPtr native__this, bool accept)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AcceptRemote = accept;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridged in the same way as AcceptLocal, but through the Java remote-accept getter and
		/// setter.
		/// </summary>
		public virtual unsafe bool AcceptRemote {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='getAcceptRemote' and count(parameter)=0]"
			[Register ("getAcceptRemote", "()Z", "GetGetAcceptRemoteHandler")]
			get {
				const string __id = "getAcceptRemote.()Z";
				// Takes no arguments. The boolean comes from the Java getter or from an override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='setAcceptRemote' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAcceptRemote", "(Z)V", "GetSetAcceptRemote_ZHandler")]
			set {
				const string __id = "setAcceptRemote.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// One boolean argument in slot 0, matching (Z)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the getInitLocal delegate.
		/// </summary>
		static Delegate? cb_getInitLocal;
#pragma warning disable 0169
		static Delegate GetGetInitLocalHandler ()
		{
			if (cb_getInitLocal == null)
				cb_getInitLocal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetInitLocal);
			return cb_getInitLocal;
		}

		[return: global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)]
		static bool n_GetInitLocal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reads the flag through the virtual property, so a managed override supplies it.
			return __this.InitLocal;
		}
#pragma warning restore 0169

		static Delegate? cb_setInitLocal_Z;
#pragma warning disable 0169
		static Delegate GetSetInitLocal_ZHandler ()
		{
			if (cb_setInitLocal_Z == null)
				cb_setInitLocal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInitLocal_Z);
			return cb_setInitLocal_Z;
		}

		static void n_SetInitLocal_Z (IntPtr jnienv, IntPtr native__this, bool init)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual property so that an overriding setter runs.
			__this.InitLocal = init;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors forward to the Java initial-local flag using the same pattern as
		/// AcceptLocal.
		/// </summary>
		public virtual unsafe bool InitLocal {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='getInitLocal' and count(parameter)=0]"
			[Register ("getInitLocal", "()Z", "GetGetInitLocalHandler")]
			get {
				const string __id = "getInitLocal.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='setInitLocal' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setInitLocal", "(Z)V", "GetSetInitLocal_ZHandler")]
			set {
				const string __id = "setInitLocal.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the getInitRemote delegate.
		/// </summary>
		static Delegate? cb_getInitRemote;
#pragma warning disable 0169
		static Delegate GetGetInitRemoteHandler ()
		{
			if (cb_getInitRemote == null)
				cb_getInitRemote = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetInitRemote);
			return cb_getInitRemote;
		}

		[return: global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)]
		static bool n_GetInitRemote (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitRemote;
		}
#pragma warning restore 0169

		static Delegate? cb_setInitRemote_Z;
#pragma warning disable 0169
		static Delegate GetSetInitRemote_ZHandler ()
		{
			if (cb_setInitRemote_Z == null)
				cb_setInitRemote_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInitRemote_Z);
			return cb_setInitRemote_Z;
		}

		static void n_SetInitRemote_Z (IntPtr jnienv, IntPtr native__this, bool init)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual property so that an overriding setter runs.
			__this.InitRemote = init;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors forward to the Java initial-remote flag.
		/// </summary>
		public virtual unsafe bool InitRemote {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='getInitRemote' and count(parameter)=0]"
			[Register ("getInitRemote", "()Z", "GetGetInitRemoteHandler")]
			get {
				const string __id = "getInitRemote.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='setInitRemote' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setInitRemote", "(Z)V", "GetSetInitRemote_ZHandler")]
			set {
				const string __id = "setInitRemote.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the getOptionCode delegate. The _JniMarshal_PP_I shape returns an int.
		/// </summary>
		static Delegate? cb_getOptionCode;
#pragma warning disable 0169
		static Delegate GetGetOptionCodeHandler ()
		{
			if (cb_getOptionCode == null)
				cb_getOptionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOptionCode);
			return cb_getOptionCode;
		}

		static int n_GetOptionCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the option code from any managed override to Java.
			return __this.OptionCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so managed code cannot set the code through this property.
		/// </summary>
		public virtual unsafe int OptionCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='getOptionCode' and count(parameter)=0]"
			[Register ("getOptionCode", "()I", "GetGetOptionCodeHandler")]
			get {
				const string __id = "getOptionCode.()I";
				// The int comes back from the Java getter, or from an override when the object is
				// a managed subclass.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Caches the delegate for answerSubnegotiation. The _JniMarshal_PPLI_L shape takes an
		/// array reference and an int and returns a reference.
		/// </summary>
		static Delegate? cb_answerSubnegotiation_arrayII;
#pragma warning disable 0169
		static Delegate GetAnswerSubnegotiation_arrayIIHandler ()
		{
			if (cb_answerSubnegotiation_arrayII == null)
				cb_answerSubnegotiation_arrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_AnswerSubnegotiation_arrayII);
			return cb_answerSubnegotiation_arrayII;
		}

		static IntPtr n_AnswerSubnegotiation_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_suboptionData, int suboptionLength)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the incoming Java int array. A null Java array gives null.
			var suboptionData = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_suboptionData, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override's result is copied into a new Java array, and that array's reference is
			// returned to Java.
			var __ret = JNIEnv.NewArray (__this.AnswerSubnegotiation (suboptionData, suboptionLength));
			// The override may have changed its managed copy, so the contents are written back
			// into the Java array the caller passed in.
			if (suboptionData != null)
				JNIEnv.CopyArray (suboptionData, native_suboptionData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='answerSubnegotiation' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("answerSubnegotiation", "([II)[I", "GetAnswerSubnegotiation_arrayIIHandler")]
		public virtual unsafe int[]? AnswerSubnegotiation (int[]? suboptionData, int suboptionLength)
		{
			// Copies the managed array into a new Java int array for the call.
			IntPtr native_suboptionData = JNIEnv.NewArray (suboptionData);
			try {
				const string __id = "answerSubnegotiation.([II)[I";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_suboptionData);
				// The length is passed exactly as given. Its relation to the array size is left to
				// the Java method.
				__args [1] = new JniArgumentValue (suboptionLength);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java array to a managed int array and releases the local
				// reference.
				return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// This runs in finally, so it happens even if the Java call throws. Java edits are
				// copied back into the caller's array, so if Java sets element 0 to 5,
				// suboptionData[0] is 5 afterwards.
				if (suboptionData != null) {
					JNIEnv.CopyArray (native_suboptionData, suboptionData);
					// Frees the temporary Java array once its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_suboptionData);
				}
				// Keeps the caller's array reachable until the copy-back is finished.
				GC.KeepAlive (suboptionData);
			}
		}

		/// <summary>
		/// Caches the startSubnegotiationLocal delegate. The _JniMarshal_PP_L shape takes no
		/// arguments and returns a reference.
		/// </summary>
		static Delegate? cb_startSubnegotiationLocal;
#pragma warning disable 0169
		static Delegate GetStartSubnegotiationLocalHandler ()
		{
			if (cb_startSubnegotiationLocal == null)
				cb_startSubnegotiationLocal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StartSubnegotiationLocal);
			return cb_startSubnegotiationLocal;
		}

		static IntPtr n_StartSubnegotiationLocal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's array is copied into a new Java array, which Java receives as the
			// return value.
			return JNIEnv.NewArray (__this.StartSubnegotiationLocal ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='startSubnegotiationLocal' and count(parameter)=0]"
		[Register ("startSubnegotiationLocal", "()[I", "GetStartSubnegotiationLocalHandler")]
		public virtual unsafe int[]? StartSubnegotiationLocal ()
		{
			const string __id = "startSubnegotiationLocal.()[I";
			// The call takes no arguments, so the argument pointer is null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java array result becomes a managed copy, and its local reference is released.
			return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Caches the startSubnegotiationRemote delegate.
		/// </summary>
		static Delegate? cb_startSubnegotiationRemote;
#pragma warning disable 0169
		static Delegate GetStartSubnegotiationRemoteHandler ()
		{
			if (cb_startSubnegotiationRemote == null)
				cb_startSubnegotiationRemote = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StartSubnegotiationRemote);
			return cb_startSubnegotiationRemote;
		}

		static IntPtr n_StartSubnegotiationRemote (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Telnet.TelnetOptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The remote-side override's array is returned to Java as a new Java array.
			return JNIEnv.NewArray (__this.StartSubnegotiationRemote ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOptionHandler']/method[@name='startSubnegotiationRemote' and count(parameter)=0]"
		[Register ("startSubnegotiationRemote", "()[I", "GetStartSubnegotiationRemoteHandler")]
		public virtual unsafe int[]? StartSubnegotiationRemote ()
		{
			const string __id = "startSubnegotiationRemote.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Produces a managed copy of the Java result and frees the local reference.
			return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}

	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetOptionHandler", DoNotGenerateAcw=true)]
	internal partial class TelnetOptionHandlerInvoker : TelnetOptionHandler {

		/// <summary>
		/// Keyed to the Invoker type, so its managed peer type equals the instance's own type.
		/// Member calls are therefore dispatched virtually and reach the real Java subclass of the
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetOptionHandler", typeof (TelnetOptionHandlerInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden here. The inherited value points to the same Java
		/// handler class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java handler reference in a concrete managed type, since the abstract base type
		/// cannot be instantiated.
		/// </summary>
		public TelnetOptionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

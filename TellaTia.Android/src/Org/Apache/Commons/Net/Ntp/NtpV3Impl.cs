/*
 * Presents the Java class org/apache/commons/net/ntp/NtpV3Impl to C#. Each of its getter and
 * setter methods becomes a virtual property whose body forwards the call over JNI, and two static
 * helpers forward a byte argument to Java static methods. Calls run both ways. A managed property
 * call looks up the Java method by its name-and-signature id in the shared static _members table
 * and invokes it on this object's handle. A Java call on a managed subclass that overrides a
 * property enters through a cached handler delegate and an n_ method, which finds the managed
 * wrapper and reads or writes that property. The _members table and the cb_ delegate fields are
 * static and shared by every instance, and an instance must hold a Java handle from one of the
 * constructors before any instance property is used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ntp {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ntp/NtpV3Impl", DoNotGenerateAcw=true)]
	public class NtpV3Impl : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class reference for the Java type, read from the shared _members table; the new
		/// modifier hides the base member of the same name, so code in this class gets this class's
		/// reference rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference.Handle is the underlying jclass value of the peer type that
				// _members resolved from the Java class name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reads ThresholdClass and ThresholdType to learn which Java class and
		/// managed type this wrapper level stands for; both come from _members, so they always
		/// agree with the ids used by the property bodies below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Written as global::System.Type because inside this class the bare name Type refers to
		/// the string property declared further down.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// over the given reference or leave it with the caller. The runtime uses this form when
		/// Java hands back an object that has no managed wrapper yet.
		/// </summary>
		protected NtpV3Impl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single static lookup table that binds the Java class name to this managed type; the
		/// constructor, every property body and both static helpers resolve Java method ids through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ntp/NtpV3Impl", typeof (NtpV3Impl));
		/// <summary>
		/// Returns the same shared table, so base-class code that asks for members reaches this
		/// class's Java methods rather than those of Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/constructor[@name='NtpV3Impl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NtpV3Impl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle may already be set by the time this body runs, for example when the
			// runtime created the managed object for an existing Java object; in that case the
			// existing handle is kept and no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor; the same string is the key under
			// which the constructor id is looked up.
			const string __id = "()V";
			// Passing the runtime type rather than typeof(NtpV3Impl) lets a managed subclass get
			// an object of its own Java peer class; the three steps must stay in this order:
			// start, attach handle, finish.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper has to own the handle before FinishCreateInstance runs, because that
			// step works on this object; TransferLocalRef means the local reference from the start
			// step is taken over here and must not be used again.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object for the same signature; there are no
			// arguments, so the argument array is null.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Handler delegate for Java calls to getDatagramPacket; it stays null until the runtime
		/// first asks for it and is then reused for every later request.
		/// </summary>
		static Delegate? cb_getDatagramPacket;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the DatagramPacket getter; the runtime calls it when
		/// it registers native methods for the Java peer of a managed subclass, so Java calls to
		/// getDatagramPacket land in n_GetDatagramPacket.
		/// </summary>
		static Delegate GetGetDatagramPacketHandler ()
		{
			// The cast picks the marshaling delegate shape (two pointers in, one reference out);
			// JNINativeWrapper.CreateDelegate wraps the static method so Java can call it through
			// that shape.
			if (cb_getDatagramPacket == null)
				cb_getDatagramPacket = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatagramPacket);
			return cb_getDatagramPacket;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object whose getDatagramPacket was called.
		/// </summary>
		static IntPtr n_GetDatagramPacket (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the Java object; DoNotTransfer because the
			// reference belongs to the Java caller's frame and is released there.
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property by virtual dispatch, so a managed override supplies the answer;
			// the result goes back to Java as a new local reference that the Java side then owns.
			return JNIEnv.ToLocalJniHandle (__this.DatagramPacket);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler delegate for Java calls to setDatagramPacket, built lazily like the getter's
		/// handler above.
		/// </summary>
		static Delegate? cb_setDatagramPacket_Ljava_net_DatagramPacket_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the DatagramPacket setter, so that a managed override
		/// of the setter receives Java calls.
		/// </summary>
		static Delegate GetSetDatagramPacket_Ljava_net_DatagramPacket_Handler ()
		{
			if (cb_setDatagramPacket_Ljava_net_DatagramPacket_ == null)
				cb_setDatagramPacket_Ljava_net_DatagramPacket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDatagramPacket_Ljava_net_DatagramPacket_);
			return cb_setDatagramPacket_Ljava_net_DatagramPacket_;
		}

		/// <summary>
		/// native_srcDp is the Java packet argument; it can be a zero reference when Java passes
		/// null.
		/// </summary>
		static void n_SetDatagramPacket_Ljava_net_DatagramPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_srcDp)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero reference gives a null srcDp, so null from Java reaches the managed setter as
			// null; DoNotTransfer leaves the argument reference with the Java caller.
			global::Java.Net.DatagramPacket? srcDp = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_srcDp, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed setter, which is where an override in a subclass takes
			// effect.
			__this.DatagramPacket = srcDp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because a null Java reference maps to null in both directions: the getter may
		/// return null and the setter accepts null.
		/// </summary>
		public virtual unsafe global::Java.Net.DatagramPacket? DatagramPacket {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getDatagramPacket' and count(parameter)=0]"
			[Register ("getDatagramPacket", "()Ljava/net/DatagramPacket;", "GetGetDatagramPacketHandler")]
			get {
				// Id in name.signature form; _members uses it to find the Java method id for this
				// call.
				const string __id = "getDatagramPacket.()Ljava/net/DatagramPacket;";
				// A virtual invocation, so a Java-side override of getDatagramPacket is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference: an existing wrapper for that Java
				// object is reused, otherwise a new one is made, and a zero reference yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setDatagramPacket' and count(parameter)=1 and parameter[1][@type='java.net.DatagramPacket']]"
			[Register ("setDatagramPacket", "(Ljava/net/DatagramPacket;)V", "GetSetDatagramPacket_Ljava_net_DatagramPacket_Handler")]
			set {
				const string __id = "setDatagramPacket.(Ljava/net/DatagramPacket;)V";
				// The finally block runs even when the Java call throws, so the KeepAlive below
				// always takes effect.
				try {
					// One-slot argument array on the stack; it only has to live for this call,
					// since JNI reads the arguments during the invocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is passed as a zero handle, which Java receives as null; otherwise the
					// packet wrapper's JNI handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the packet wrapper reachable until the Java call has returned; without
					// it the collector could finalize the wrapper and release the handle that
					// __args still holds.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler delegate for getLeapIndicator, created on first request and then reused.
		/// </summary>
		static Delegate? cb_getLeapIndicator;
#pragma warning disable 0169
		static Delegate GetGetLeapIndicatorHandler ()
		{
			if (cb_getLeapIndicator == null)
				cb_getLeapIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeapIndicator);
			return cb_getLeapIndicator;
		}

		/// <summary>
		/// Java int and C# int are both 32-bit, so the value passes back without conversion.
		/// </summary>
		static int n_GetLeapIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LeapIndicator;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler delegate for setLeapIndicator, lazily built like the others.
		/// </summary>
		static Delegate? cb_setLeapIndicator_I;
#pragma warning disable 0169
		static Delegate GetSetLeapIndicator_IHandler ()
		{
			if (cb_setLeapIndicator_I == null)
				cb_setLeapIndicator_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLeapIndicator_I);
			return cb_setLeapIndicator_I;
		}

		/// <summary>
		/// li arrives as a plain int and is assigned unchanged; no range check happens on the
		/// managed side before the setter runs.
		/// </summary>
		static void n_SetLeapIndicator_I (IntPtr jnienv, IntPtr native__this, int li)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LeapIndicator = li;
		}
#pragma warning restore 0169

		public virtual unsafe int LeapIndicator {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getLeapIndicator' and count(parameter)=0]"
			[Register ("getLeapIndicator", "()I", "GetGetLeapIndicatorHandler")]
			get {
				// Signature ()I: no arguments and a Java int result.
				const string __id = "getLeapIndicator.()I";
				// InvokeVirtualInt32Method returns the int itself, so unlike the object getters
				// there is no reference to take over or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setLeapIndicator' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLeapIndicator", "(I)V", "GetSetLeapIndicator_IHandler")]
			set {
				const string __id = "setLeapIndicator.(I)V";
				// The argument is a primitive, so no try/finally or GC.KeepAlive is needed, unlike
				// the DatagramPacket setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getMode, following the same lazy caching as the leap indicator
		/// pair.
		/// </summary>
		static Delegate? cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMode);
			return cb_getMode;
		}

		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mode;
		}
#pragma warning restore 0169

		static Delegate? cb_setMode_I;
#pragma warning disable 0169
		static Delegate GetSetMode_IHandler ()
		{
			if (cb_setMode_I == null)
				cb_setMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMode_I);
			return cb_setMode_I;
		}

		/// <summary>
		/// The mode value from Java is stored through the managed setter without any check.
		/// </summary>
		static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Mode = mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property with the same get/set forwarding shape as LeapIndicator, bound to getMode
		/// and setMode.
		/// </summary>
		public virtual unsafe int Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
			set {
				const string __id = "setMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getModeName; there is no setter counterpart because the property is
		/// read-only.
		/// </summary>
		static Delegate? cb_getModeName;
#pragma warning disable 0169
		static Delegate GetGetModeNameHandler ()
		{
			if (cb_getModeName == null)
				cb_getModeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModeName);
			return cb_getModeName;
		}

		static IntPtr n_GetModeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString copies the managed string into a new Java string and returns its
			// local reference to the Java caller.
			return JNIEnv.NewString (__this.ModeName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a Java getter is bound, so this property has no setter and no setter
		/// handler.
		/// </summary>
		public virtual unsafe string? ModeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getModeName' and count(parameter)=0]"
			[Register ("getModeName", "()Ljava/lang/String;", "GetGetModeNameHandler")]
			get {
				const string __id = "getModeName.()Ljava/lang/String;";
				// The Java method returns a String, so the object form of the virtual call is
				// used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetString converts the Java string to a managed string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler delegate for getPoll, created on first request.
		/// </summary>
		static Delegate? cb_getPoll;
#pragma warning disable 0169
		static Delegate GetGetPollHandler ()
		{
			if (cb_getPoll == null)
				cb_getPoll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPoll);
			return cb_getPoll;
		}

		static int n_GetPoll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Poll;
		}
#pragma warning restore 0169

		static Delegate? cb_setPoll_I;
#pragma warning disable 0169
		static Delegate GetSetPoll_IHandler ()
		{
			if (cb_setPoll_I == null)
				cb_setPoll_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPoll_I);
			return cb_setPoll_I;
		}

		static void n_SetPoll_I (IntPtr jnienv, IntPtr native__this, int poll)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Poll = poll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getPoll and setPoll; both directions go straight through JNI with
		/// no caching of the value on the managed side.
		/// </summary>
		public virtual unsafe int Poll {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getPoll' and count(parameter)=0]"
			[Register ("getPoll", "()I", "GetGetPollHandler")]
			get {
				const string __id = "getPoll.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setPoll' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPoll", "(I)V", "GetSetPoll_IHandler")]
			set {
				const string __id = "setPoll.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getPrecision, created on first request.
		/// </summary>
		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPrecision);
			return cb_getPrecision;
		}

		static int n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Precision;
		}
#pragma warning restore 0169

		static Delegate? cb_setPrecision_I;
#pragma warning disable 0169
		static Delegate GetSetPrecision_IHandler ()
		{
			if (cb_setPrecision_I == null)
				cb_setPrecision_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPrecision_I);
			return cb_setPrecision_I;
		}

		static void n_SetPrecision_I (IntPtr jnienv, IntPtr native__this, int precision)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Precision = precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getPrecision and setPrecision; each read asks the Java object
		/// again.
		/// </summary>
		public virtual unsafe int Precision {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getPrecision' and count(parameter)=0]"
			[Register ("getPrecision", "()I", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setPrecision' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPrecision", "(I)V", "GetSetPrecision_IHandler")]
			set {
				const string __id = "setPrecision.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getReferenceId, created on first request.
		/// </summary>
		static Delegate? cb_getReferenceId;
#pragma warning disable 0169
		static Delegate GetGetReferenceIdHandler ()
		{
			if (cb_getReferenceId == null)
				cb_getReferenceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReferenceId);
			return cb_getReferenceId;
		}

		static int n_GetReferenceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReferenceId;
		}
#pragma warning restore 0169

		static Delegate? cb_setReferenceId_I;
#pragma warning disable 0169
		static Delegate GetSetReferenceId_IHandler ()
		{
			if (cb_setReferenceId_I == null)
				cb_setReferenceId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetReferenceId_I);
			return cb_setReferenceId_I;
		}

		static void n_SetReferenceId_I (IntPtr jnienv, IntPtr native__this, int refId)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReferenceId = refId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getReferenceId and setReferenceId; the int is passed unchanged in
		/// both directions.
		/// </summary>
		public virtual unsafe int ReferenceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getReferenceId' and count(parameter)=0]"
			[Register ("getReferenceId", "()I", "GetGetReferenceIdHandler")]
			get {
				const string __id = "getReferenceId.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setReferenceId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setReferenceId", "(I)V", "GetSetReferenceId_IHandler")]
			set {
				const string __id = "setReferenceId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getReferenceIdString; read-only, so there is no setter handler.
		/// </summary>
		static Delegate? cb_getReferenceIdString;
#pragma warning disable 0169
		static Delegate GetGetReferenceIdStringHandler ()
		{
			if (cb_getReferenceIdString == null)
				cb_getReferenceIdString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReferenceIdString);
			return cb_getReferenceIdString;
		}

		static IntPtr n_GetReferenceIdString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string for the caller, as in
			// n_GetModeName.
			return JNIEnv.NewString (__this.ReferenceIdString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string property bound to getReferenceIdString; the Java result is converted to
		/// a managed string on every read.
		/// </summary>
		public virtual unsafe string? ReferenceIdString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getReferenceIdString' and count(parameter)=0]"
			[Register ("getReferenceIdString", "()Ljava/lang/String;", "GetGetReferenceIdStringHandler")]
			get {
				const string __id = "getReferenceIdString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler delegate for getRootDelay, created on first request.
		/// </summary>
		static Delegate? cb_getRootDelay;
#pragma warning disable 0169
		static Delegate GetGetRootDelayHandler ()
		{
			if (cb_getRootDelay == null)
				cb_getRootDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRootDelay);
			return cb_getRootDelay;
		}

		static int n_GetRootDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RootDelay;
		}
#pragma warning restore 0169

		static Delegate? cb_setRootDelay_I;
#pragma warning disable 0169
		static Delegate GetSetRootDelay_IHandler ()
		{
			if (cb_setRootDelay_I == null)
				cb_setRootDelay_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRootDelay_I);
			return cb_setRootDelay_I;
		}

		static void n_SetRootDelay_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RootDelay = delay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getRootDelay and setRootDelay.
		/// </summary>
		public virtual unsafe int RootDelay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getRootDelay' and count(parameter)=0]"
			[Register ("getRootDelay", "()I", "GetGetRootDelayHandler")]
			get {
				const string __id = "getRootDelay.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setRootDelay' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRootDelay", "(I)V", "GetSetRootDelay_IHandler")]
			set {
				const string __id = "setRootDelay.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getRootDelayInMillisDouble; the _JniMarshal_PP_D shape returns a
		/// Java double.
		/// </summary>
		static Delegate? cb_getRootDelayInMillisDouble;
#pragma warning disable 0169
		static Delegate GetGetRootDelayInMillisDoubleHandler ()
		{
			if (cb_getRootDelayInMillisDouble == null)
				cb_getRootDelayInMillisDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetRootDelayInMillisDouble);
			return cb_getRootDelayInMillisDouble;
		}

		static double n_GetRootDelayInMillisDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RootDelayInMillisDouble;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only double property bound to getRootDelayInMillisDouble; it is a separate Java
		/// call, not computed from RootDelay on the managed side.
		/// </summary>
		public virtual unsafe double RootDelayInMillisDouble {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getRootDelayInMillisDouble' and count(parameter)=0]"
			[Register ("getRootDelayInMillisDouble", "()D", "GetGetRootDelayInMillisDoubleHandler")]
			get {
				const string __id = "getRootDelayInMillisDouble.()D";
				// Signature ()D, so the double form of the virtual call is used and the value
				// returns directly.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler delegate for getRootDispersion, created on first request.
		/// </summary>
		static Delegate? cb_getRootDispersion;
#pragma warning disable 0169
		static Delegate GetGetRootDispersionHandler ()
		{
			if (cb_getRootDispersion == null)
				cb_getRootDispersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRootDispersion);
			return cb_getRootDispersion;
		}

		static int n_GetRootDispersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RootDispersion;
		}
#pragma warning restore 0169

		static Delegate? cb_setRootDispersion_I;
#pragma warning disable 0169
		static Delegate GetSetRootDispersion_IHandler ()
		{
			if (cb_setRootDispersion_I == null)
				cb_setRootDispersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRootDispersion_I);
			return cb_setRootDispersion_I;
		}

		static void n_SetRootDispersion_I (IntPtr jnienv, IntPtr native__this, int dispersion)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RootDispersion = dispersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getRootDispersion and setRootDispersion.
		/// </summary>
		public virtual unsafe int RootDispersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getRootDispersion' and count(parameter)=0]"
			[Register ("getRootDispersion", "()I", "GetGetRootDispersionHandler")]
			get {
				const string __id = "getRootDispersion.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setRootDispersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRootDispersion", "(I)V", "GetSetRootDispersion_IHandler")]
			set {
				const string __id = "setRootDispersion.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for getRootDispersionInMillis; the _JniMarshal_PP_J shape returns a
		/// Java long.
		/// </summary>
		static Delegate? cb_getRootDispersionInMillis;
#pragma warning disable 0169
		static Delegate GetGetRootDispersionInMillisHandler ()
		{
			if (cb_getRootDispersionInMillis == null)
				cb_getRootDispersionInMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRootDispersionInMillis);
			return cb_getRootDispersionInMillis;
		}

		static long n_GetRootDispersionInMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RootDispersionInMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long property; Java long and C# long are both 64-bit, so no narrowing happens.
		/// </summary>
		public virtual unsafe long RootDispersionInMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getRootDispersionInMillis' and count(parameter)=0]"
			[Register ("getRootDispersionInMillis", "()J", "GetGetRootDispersionInMillisHandler")]
			get {
				const string __id = "getRootDispersionInMillis.()J";
				// Signature ()J, so the Int64 form of the virtual call is used.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler delegate for getRootDispersionInMillisDouble, returning a Java double.
		/// </summary>
		static Delegate? cb_getRootDispersionInMillisDouble;
#pragma warning disable 0169
		static Delegate GetGetRootDispersionInMillisDoubleHandler ()
		{
			if (cb_getRootDispersionInMillisDouble == null)
				cb_getRootDispersionInMillisDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetRootDispersionInMillisDouble);
			return cb_getRootDispersionInMillisDouble;
		}

		static double n_GetRootDispersionInMillisDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RootDispersionInMillisDouble;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only double property bound to getRootDispersionInMillisDouble, fetched from Java on
		/// each read.
		/// </summary>
		public virtual unsafe double RootDispersionInMillisDouble {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getRootDispersionInMillisDouble' and count(parameter)=0]"
			[Register ("getRootDispersionInMillisDouble", "()D", "GetGetRootDispersionInMillisDoubleHandler")]
			get {
				const string __id = "getRootDispersionInMillisDouble.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler delegate for getStratum, created on first request.
		/// </summary>
		static Delegate? cb_getStratum;
#pragma warning disable 0169
		static Delegate GetGetStratumHandler ()
		{
			if (cb_getStratum == null)
				cb_getStratum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStratum);
			return cb_getStratum;
		}

		static int n_GetStratum (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stratum;
		}
#pragma warning restore 0169

		static Delegate? cb_setStratum_I;
#pragma warning disable 0169
		static Delegate GetSetStratum_IHandler ()
		{
			if (cb_setStratum_I == null)
				cb_setStratum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStratum_I);
			return cb_setStratum_I;
		}

		static void n_SetStratum_I (IntPtr jnienv, IntPtr native__this, int stratum)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stratum = stratum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getStratum and setStratum.
		/// </summary>
		public virtual unsafe int Stratum {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getStratum' and count(parameter)=0]"
			[Register ("getStratum", "()I", "GetGetStratumHandler")]
			get {
				const string __id = "getStratum.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setStratum' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStratum", "(I)V", "GetSetStratum_IHandler")]
			set {
				const string __id = "setStratum.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler delegate for the Java getType method; the property is read-only.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Named n_GetType after the Java method, not after Object.GetType; it reads this class's
		/// Type property.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Named Type, which is why System.Type has to be fully qualified elsewhere in this class;
		/// it is a read-only string fetched from Java on each read.
		/// </summary>
		public virtual unsafe string? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler delegate for getVersion, created on first request.
		/// </summary>
		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersion);
			return cb_getVersion;
		}

		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Version;
		}
#pragma warning restore 0169

		static Delegate? cb_setVersion_I;
#pragma warning disable 0169
		static Delegate GetSetVersion_IHandler ()
		{
			if (cb_setVersion_I == null)
				cb_setVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVersion_I);
			return cb_setVersion_I;
		}

		static void n_SetVersion_I (IntPtr jnienv, IntPtr native__this, int version)
		{
			global::Org.Apache.Commons.Net.Ntp.NtpV3Impl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.NtpV3Impl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Version = version;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property bound to getVersion and setVersion; the int is passed unchanged in both
		/// directions.
		/// </summary>
		public virtual unsafe int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setVersion", "(I)V", "GetSetVersion_IHandler")]
			set {
				const string __id = "setVersion.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='ui' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("ui", "(B)I", "")]
		protected static unsafe int Ui (sbyte b)
		{
			// Static call: no instance handle and no virtual dispatch. Java byte is signed, hence
			// the sbyte parameter, and the Java result is an int.
			const string __id = "ui.(B)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			// Invoked through StaticMethods on the Java class; the Register attribute has an empty
			// connector because a static method cannot be overridden and so needs no handler.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='NtpV3Impl']/method[@name='ul' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("ul", "(B)J", "")]
		protected static unsafe long Ul (sbyte b)
		{
			// Same static pattern as Ui, but the Java method returns a long, signature (B)J.
			const string __id = "ul.(B)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			// The Int64 form of the static call returns the 64-bit result directly.
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

	}
}

/*
 * Exposes a Java ping-test result object to managed code: the DNS time, jitter and ping time as
 * 64-bit values, a URL string, and a settable list of ping times. Each property accessor and
 * SetPingTimes looks up the Java method by name and JNI signature in the shared static _members
 * table and invokes it on this instance's handle. The static n_ callbacks run the other way, when
 * Java calls those methods, and route each call to the managed property, so a managed subclass can
 * override them. Each callback delegate is built on first request by its Get...Handler method and
 * then kept in a static field.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping {
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult", DoNotGenerateAcw=true)]
	public partial class PingTestResult : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved; `new` hides the base
		/// type's class_ref so that lookups made through this type use PingTestResult's class
		/// rather than TestResult's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base type's member calls resolve against
			// PingTestResult's Java class when they run on this instance.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Works with ThresholdType so the invocation layer can compare the declared class with
			// the runtime type of the instance and tell whether it belongs to a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PingTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PingTestResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for instance when the instance is being activated for
			// an existing Java object; no second Java object is created in that case.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Passing GetType() rather than the declared type lets a managed subclass get a Java
			// peer of its own type; "()V" selects the no-argument Java constructor.
			JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to this wrapper, which turns it into the
			// handle it keeps for itself.
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because finishing construction needs this object to already
			// hold its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Stays null until Java first needs the getDnsTime callback; after that the same delegate
		/// is returned each time.
		/// </summary>
		static Delegate? cb_getDnsTime;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetGetDnsTimeHandler ()
		{
			if (cb_getDnsTime is null)
				cb_getDnsTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDnsTime);
			return cb_getDnsTime;
		}

		/// <summary>
		/// Entry point for Java's getDnsTime. It finds or wraps the managed peer for native__this
		/// without taking ownership, because that reference still belongs to the JNI call. Reading
		/// DnsTime then runs any managed override.
		/// </summary>
		static long n_GetDnsTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DnsTime;
		}
#pragma warning restore 0169

		static Delegate? cb_setDnsTime_J;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetSetDnsTime_JHandler ()
		{
			if (cb_setDnsTime_J is null)
				cb_setDnsTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDnsTime_J);
			return cb_setDnsTime_J;
		}

		static void n_SetDnsTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property means a managed override of the setter runs in the
			// same way the getter's does.
			__this.DnsTime = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.ping']/class[@name='PingTestResult']/method[@name='getDnsTime' and count(parameter)=0]"
		public virtual unsafe long DnsTime {
			[global::Android.Runtime.Register ("getDnsTime", "()J", "GetGetDnsTimeHandler")]
			get {
				const string __id = "getDnsTime.()J";
				// The id is the Java name followed by its JNI signature; "()J" means no arguments
				// and a long result, which is why the Int64 invoke is used.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
			[global::Android.Runtime.Register ("setDnsTime", "(J)V", "GetSetDnsTime_JHandler")]
			set {
				// A one-slot argument buffer on the stack, released when the setter returns;
				// "(J)V" passes one long and returns nothing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDnsTime.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Jitter uses the same lazy getter and setter callbacks as DnsTime, also over the "()J"
		/// and "(J)V" signatures.
		/// </summary>
		static Delegate? cb_getJitter;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetGetJitterHandler ()
		{
			if (cb_getJitter is null)
				cb_getJitter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJitter);
			return cb_getJitter;
		}

		static long n_GetJitter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Jitter;
		}
#pragma warning restore 0169

		static Delegate? cb_setJitter_J;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetSetJitter_JHandler ()
		{
			if (cb_setJitter_J is null)
				cb_setJitter_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetJitter_J);
			return cb_setJitter_J;
		}

		static void n_SetJitter_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Jitter = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.ping']/class[@name='PingTestResult']/method[@name='getJitter' and count(parameter)=0]"
		public virtual unsafe long Jitter {
			[global::Android.Runtime.Register ("getJitter", "()J", "GetGetJitterHandler")]
			get {
				const string __id = "getJitter.()J";
				// The value comes from the Java getter and is not cached on the managed side, so
				// each read makes a JNI call.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
			[global::Android.Runtime.Register ("setJitter", "(J)V", "GetSetJitter_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setJitter.(J)V", this, __args);
			}
		}

		/// <summary>
		/// PingTime is the single long value; the list of individual times goes in through
		/// SetPingTimes instead.
		/// </summary>
		static Delegate? cb_getPingTime;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetGetPingTimeHandler ()
		{
			if (cb_getPingTime is null)
				cb_getPingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPingTime);
			return cb_getPingTime;
		}

		static long n_GetPingTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PingTime;
		}
#pragma warning restore 0169

		static Delegate? cb_setPingTime_J;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetSetPingTime_JHandler ()
		{
			if (cb_setPingTime_J is null)
				cb_setPingTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPingTime_J);
			return cb_setPingTime_J;
		}

		static void n_SetPingTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PingTime = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.ping']/class[@name='PingTestResult']/method[@name='getPingTime' and count(parameter)=0]"
		public virtual unsafe long PingTime {
			[global::Android.Runtime.Register ("getPingTime", "()J", "GetGetPingTimeHandler")]
			get {
				const string __id = "getPingTime.()J";
				// Virtual dispatch in Java means that a Java subclass's override of getPingTime is
				// what runs here.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
			[global::Android.Runtime.Register ("setPingTime", "(J)V", "GetSetPingTime_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPingTime.(J)V", this, __args);
			}
		}

		static Delegate? cb_getUrl;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl is null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string reference, which Java receives as
			// the result of getUrl.
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static Delegate? cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ is null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the Java caller still owns native_p0; the text is copied into
			// a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Url = p0!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.ping']/class[@name='PingTestResult']/method[@name='getUrl' and count(parameter)=0]"
		public virtual unsafe string? Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the local reference returned by getUrl
				// once it has copied the text.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				// The Java string is a local reference owned here; the finally block deletes it
				// even if the setUrl call throws, so local references cannot pile up.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The only method in this file that takes a collection; Java's declared parameter type is
		/// ArrayList of Long.
		/// </summary>
		static Delegate? cb_setPingTimes_Ljava_util_ArrayList_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Unused code.")]
		static Delegate GetSetPingTimes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPingTimes_Ljava_util_ArrayList_ is null)
				cb_setPingTimes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPingTimes_Ljava_util_ArrayList_);
			return cb_setPingTimes_Ljava_util_ArrayList_;
		}

		static void n_SetPingTimes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java ArrayList as an IList of Long without taking ownership of
			// the reference, so the caller's list is left alone.
			global::System.Collections.Generic.IList<global::Java.Lang.Long>? p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPingTimes (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.ping']/class[@name='PingTestResult']/method[@name='setPingTimes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.Long&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Designer unsupported")]
		[global::Android.Runtime.Register ("setPingTimes", "(Ljava/util/ArrayList;)V", "GetSetPingTimes_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetPingTimes (global::System.Collections.Generic.IList<global::Java.Lang.Long>? p0)
		{
			const string __id = "setPingTimes.(Ljava/util/ArrayList;)V";
			// Produces a local JNI reference to a Java list that carries p0's contents, to be
			// passed as the single ArrayList argument.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until after the Java call, so the garbage collector cannot
				// reclaim it or any Java object it wraps while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the JNI class path to the managed type; every __id string in this file is looked
		/// up against this table, and ThresholdClass, ThresholdType and class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult", typeof (PingTestResult));
	}
}

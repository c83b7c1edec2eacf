/*
 * Exposes a Java thread subclass to C#, letting code create one for an EmailTestTask, read its
 * ping time and cancel it. Each member forwards through JNI by name and signature via the shared
 * _members table. getPingTime and cancel are also registered with handlers, so Java calls to them
 * reach C# overrides through cached delegates and static n_ methods. The public constructor builds
 * the Java object from the task's handle before attaching it to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest
{
	/// <summary>
	/// Maps this class to the Java class at the given JNI name. It derives from Java.Lang.Thread,
	/// so thread members are inherited.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailThread", DoNotGenerateAcw=true)]
	public class EmailThread : global::Java.Lang.Thread {
		/// <summary>
		/// Cached callback for getPingTime, built on first request.
		/// </summary>
		static Delegate? cb_getPingTime;

		/// <summary>
		/// Read-only. Java's long is 64 bits, matching C# long.
		/// </summary>
		public virtual unsafe long PingTime {
			[Register ("getPingTime", "()J", "GetGetPingTimeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPingTime.()J", this, null);
			}
		}

		private static Delegate GetGetPingTimeHandler ()
		{
			if (cb_getPingTime is null)
				cb_getPingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPingTime);
			return cb_getPingTime;
		}

		private static long n_GetPingTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property virtually, so a C# override's value is what Java receives.
			return __this.PingTime;
		}

		/// <summary>
		/// Cached callback for cancel, built on first request.
		/// </summary>
		static Delegate? cb_cancel;

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// Forwards to Java's cancel. Null arguments match the "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
		}

		private static Delegate GetCancelHandler ()
		{
			if (cb_cancel is null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		private static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.emailtest']/class[@name='EmailThread']/constructor[@name='EmailThread' and count(parameter)=1 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.emailtest.EmailTestTask']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestTask;)V", "")]
		public unsafe EmailThread (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, leaving one Java object per
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the runtime type so a C# subclass gets its own registered Java class. The
				// handle is then attached before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestTask;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestTask;)V", this, __args);
			} finally {
				// Keeps the task wrapper reachable until its handle has been passed to the Java
				// constructor.
				global::System.GC.KeepAlive (p0);
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class lookup table keyed by the JNI class name, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailThread", typeof (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java thread reference. transfer decides whether the wrapper takes
		/// ownership of it.
		/// </summary>
		protected EmailThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

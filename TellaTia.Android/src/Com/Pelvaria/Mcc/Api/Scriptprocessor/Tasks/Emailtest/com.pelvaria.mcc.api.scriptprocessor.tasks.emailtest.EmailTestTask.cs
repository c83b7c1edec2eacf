/*
 * Exposes a Java email test task to C# as a wrapper object whose members forward through JNI to
 * the Java method or field with the same name and signature. The lookups all go through the shared
 * static _members table. Calls can also arrive from Java. For each registered virtual method, a
 * Get...Handler supplies a cached delegate to a static n_ method, which finds the C# wrapper for
 * the Java object and calls the C# member, so a C# override takes effect on the Java side too. The
 * public constructor creates the Java object first, then attaches its handle to the wrapper.
 * EmailThreadComplete carries an EmailThread and an EmailTestResult across in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest
{
	/// <summary>
	/// Maps this class to the Java class at the given JNI name, so Java instances of that class are
	/// seen in C# as EmailTestTask.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestTask", DoNotGenerateAcw=true)]
	public class EmailTestTask : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask {
		/// <summary>
		/// Cached callback for Java's cancelTask. It stays null until the runtime first asks
		/// GetCancelTaskHandler for it, and the static field keeps the delegate reachable for as
		/// long as native code may call it.
		/// </summary>
		static Delegate? cb_cancelTask;

		/// <summary>
		/// Names the Java method, its JNI signature ("()V" is no arguments and a void return) and
		/// the handler that supplies the Java-to-C# callback.
		/// </summary>
		[global::Android.Runtime.Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// The key joins the method name and signature. A null argument pointer matches the
			// empty parameter list.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelTask.()V", this, null);
		}

		private static Delegate GetCancelTaskHandler ()
		{
			// The delegate is built on the first request and reused afterwards.
			if (cb_cancelTask is null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTask);
			return cb_cancelTask;
		}

		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the JNI call frame, so the wrapper does not
			// delete it. A Java instance call always has a receiver, hence the non-null assertion.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Called virtually, so a C# override of CancelTask runs when Java calls cancelTask.
			__this.CancelTask ();
		}

		/// <summary>
		/// Cached callback for doTask, filled on first request like cb_cancelTask.
		/// </summary>
		static Delegate? cb_doTask;


		[global::Android.Runtime.Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doTask.()V", this, null);
		}

		private static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask is null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		/// <summary>
		/// Finds the C# wrapper for the Java receiver and runs DoTask on it, so Java's doTask
		/// reaches a C# override.
		/// </summary>
		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTask ();
		}

		/// <summary>
		/// Cached callback for emailThreadComplete, filled on first request by the handler below.
		/// </summary>
		static Delegate? cb_emailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_;

		#pragma warning disable 0169
		static Delegate GetEmailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_Handler ()
		{
			if (cb_emailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_ is null)
				cb_emailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EmailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_);
			return cb_emailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_;
		}

		static void n_EmailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The arguments stay nullable because Java may pass null for either one.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EmailThreadComplete (p0, p1);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("emailThreadComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailThread;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestResult;)V", "GetEmailThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_emailtest_EmailTestResult_Handler")]
		public virtual unsafe void EmailThreadComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailThread? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestResult? p1)
		{
			try {
				// Two stack slots, one per parameter, in signature order. A null argument becomes
				// IntPtr.Zero, the JNI null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("emailThreadComplete.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailThread;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestResult;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call returns, so their handles,
				// already copied into __args as raw pointers, are not released early.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.emailtest']/class[@name='EmailTestTask']/constructor[@name='EmailTestTask' and count(parameter)=2 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.parser.BaseTest'] and parameter[2][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.TestTaskListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;)V", "")]
		public unsafe EmailTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only if a Java object was attached to this wrapper before the body
			// ran. Returning then avoids creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing the runtime type lets a C# subclass get the Java class registered for it
				// instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any call that constructor makes back into a C# override resolves to this
				// wrapper. TransferLocalRef hands the new local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback for killTimeout, filled on first request.
		/// </summary>
		static Delegate? cb_killTimeout;

		/// <summary>
		/// Public and virtual, so C# code can call it directly and a C# override also receives
		/// Java's killTimeout calls.
		/// </summary>
		[global::Android.Runtime.Register ("killTimeout", "()V", "GetKillTimeoutHandler")]
		public virtual unsafe void KillTimeout ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("killTimeout.()V", this, null);
		}

		private static Delegate GetKillTimeoutHandler ()
		{
			if (cb_killTimeout is null)
				cb_killTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_KillTimeout);
			return cb_killTimeout;
		}

		static void n_KillTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KillTimeout ();
		}

		/// <summary>
		/// Cached callback for taskTimedOut, filled on first request.
		/// </summary>
		static Delegate? cb_taskTimedOut;

		[global::Android.Runtime.Register ("taskTimedOut", "()V", "GetTaskTimedOutHandler")]
		public virtual unsafe void TaskTimedOut ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("taskTimedOut.()V", this, null);
		}

		private static Delegate GetTaskTimedOutHandler ()
		{
			if (cb_taskTimedOut is null)
				cb_taskTimedOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TaskTimedOut);
			return cb_taskTimedOut;
		}

		static void n_TaskTimedOut (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver without taking ownership, then dispatches virtually to
			// TaskTimedOut.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTimedOut ();
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.emailtest']/class[@name='EmailTestTask']/field[@name='mTimeoutHandler']"
		[Register ("mTimeoutHandler")]
		public global::Android.OS.Handler MTimeoutHandler {
			get {
				// GetObjectValue returns a new local reference. TransferLocalRef lets the wrapper
				// take it over and release it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (_members.InstanceFields.GetObjectValue ("mTimeoutHandler.Landroid/os/Handler;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Makes a fresh local handle for the value. The Java field keeps its own reference
				// once set, and the finally block deletes the local one even if SetValue throws.
				var __dest = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mTimeoutHandler.Landroid/os/Handler;", this, new JniObjectReference (__dest));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.emailtest']/class[@name='EmailTestTask']/field[@name='mTimeoutRunnable']"
		[Register ("mTimeoutRunnable")]
		public global::Java.Lang.IRunnable? MTimeoutRunnable {
			get {
				// Read the same way as MTimeoutHandler, but left nullable because the field may
				// hold no runnable.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (_members.InstanceFields.GetObjectValue ("mTimeoutRunnable.Ljava/lang/Runnable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mTimeoutRunnable.Ljava/lang/Runnable;", this, new JniObjectReference (__dest));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}
		/// <summary>
		/// The JNI class reference for this type. It hides the base class's member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name. It caches the method and field lookups
		/// used above and is shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/emailtest/EmailTestTask", typeof (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Emailtest.EmailTestTask));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table, so member lookups made through the wrapper resolve
			// against EmailTestTask and not its base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class and the .NET type reported for this wrapper, both taken from the same
			// _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. transfer tells the
		/// wrapper whether it takes ownership of that reference.
		/// </summary>
		protected EmailTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Makes a Java speed-test task class usable from C# as a managed peer. Calls from C# to its
 * methods are forwarded through JNI to the Java code. When a managed subclass overrides those
 * methods, calls made from Java are routed back into C# through static callback delegates. Each
 * Java method has three parts: a cached delegate field, a getter that builds that delegate on
 * first use, and a static n_ function that turns raw JNI handles into managed wrappers before
 * calling the virtual C# method. The Register attributes link each Java name and signature to its
 * getter, and every outbound call goes through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already existing, so no separate Java wrapper
	/// class is made for this managed type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTask", DoNotGenerateAcw=true)]
	public class SpeedTestTask : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener {
		/// <summary>
		/// Holds the callback delegate for cancelTask. It stays null until GetCancelTaskHandler
		/// first runs and is reused after that.
		/// </summary>
		private static Delegate cb_cancelTask;
#pragma warning disable 0169
		static Delegate GetCancelTaskHandler ()
		{
			// Creates the delegate lazily, wrapping n_CancelTask so that the runtime can register
			// it as the native body of cancelTask.
			if (cb_cancelTask == null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTask);
			return cb_cancelTask;
		}

		/// <summary>
		/// Runs when Java invokes cancelTask on an object whose managed class overrides it. jnienv
		/// and native__this are raw JNI values.
		/// </summary>
		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or builds the managed peer for native__this. DoNotTransfer leaves
			// the JNI reference owned by the caller. The virtual call then reaches the managed
			// override.
			global::Java.Lang.Object.GetObject<SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancelTask ();
		}
#pragma warning restore 0169
		static Delegate cb_doTask;
#pragma warning disable 0169
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DoTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the Java method cancelTask, whose signature ()V means no arguments and a void
		/// return, to GetCancelTaskHandler, which the runtime calls to get the callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// Looks up the method by the "name.signature" key and calls it through virtual
			// dispatch, so an override in a Java subclass still runs. The argument pointer is null
			// because the method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelTask.()V", this, null);
		}

		[global::Android.Runtime.Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			// Follows the same path as CancelTask, using the doTask key.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doTask.()V", this, null);
		}

		/// <summary>
		/// Caches the taskComplete callback. Its name encodes the two Java parameter types, so it
		/// cannot clash with other overloads.
		/// </summary>
		static Delegate cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
#pragma warning disable 0169
		static Delegate GetTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// native_p0 and native_p1 are JNI references to the finished task and its result. Both are
		/// turned into managed wrappers before the virtual call.
		/// </summary>
		static void n_TaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullability warnings. If Java passes null, GetObject can still
			// return null, and the override would receive it.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskComplete (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("taskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler")]
		public virtual unsafe void TaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p1)
		{
			// Using try/finally makes the KeepAlive calls run even when the Java method throws.
			try {
				// Allocates two argument slots on the stack, one for each parameter in the order
				// of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("taskComplete.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", this, __args);
			} finally {
				// __args holds only raw handles, so these calls keep p0 and p1 reachable until the
				// Java call returns. This stops the collector from releasing a handle that is
				// still in use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the taskError callback, which takes three Java parameters.
		/// </summary>
		static Delegate cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
#pragma warning disable 0169
		static Delegate GetTaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Receives the task, the exception and a result as three JNI references.
		/// </summary>
		static void n_TaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Unlike p0 and p1, the result is not forced non-null, so overrides must expect a null
			// p2.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p2 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TaskError (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("taskError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler")]
		public virtual unsafe void TaskError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p0, global::Java.Lang.Exception? p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p2)
		{
			try {
				// Three slots match the three parameters of taskError's signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The exception is cast to Throwable to reach its handle. The handle is the same
				// one the Exception object holds.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("taskError.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", this, __args);
			} finally {
				// Keeps all three arguments alive for the duration of the Java call, as
				// TaskComplete does.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the taskProgressUpdated callback, which takes a task and a result.
		/// </summary>
		static Delegate cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
#pragma warning disable 0169
		static Delegate GetTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Wraps the task and result references before passing them to the virtual
		/// TaskProgressUpdated.
		/// </summary>
		static void n_TaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskProgressUpdated (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("taskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler")]
		public virtual unsafe void TaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p1)
		{
			// Forwards a progress update to Java with the same marshalling as TaskComplete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("taskProgressUpdated.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the taskStarted callback. The callback takes only the task.
		/// </summary>
		static Delegate cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_;
#pragma warning disable 0169
		static Delegate GetTaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Handler ()
		{
			if (cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ == null)
				cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_);
			return cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_;
		}

		/// <summary>
		/// Wraps the started task's reference and calls the virtual TaskStarted.
		/// </summary>
		static void n_TaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskStarted (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("taskStarted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;)V", "GetTaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Handler")]
		public virtual unsafe void TaskStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p0)
		{
			try {
				// One slot, because taskStarted takes a single parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("taskStarted.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the taskTimedOut callback, which takes a task and a result.
		/// </summary>
		static Delegate cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
#pragma warning disable 0169
		static Delegate GetTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Wraps the task and result references and calls the virtual TaskTimedOut.
		/// </summary>
		static void n_TaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTimedOut (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("taskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler")]
		public virtual unsafe void TaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p1)
		{
			// Forwards the timeout notice to Java and keeps both arguments alive until the call
			// returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("taskTimedOut.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Returns the JNI class reference held by _members. The new keyword hides the base type's
		/// class_ref, so code in this class resolves against the speed-test Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base type this class's member table, so calls made through the base resolve
		/// method IDs against the speed-test Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// this type or a managed subclass. That check decides how calls are dispatched.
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
		/// Built once for the type from the JNI class name and the managed type. It caches the
		/// method and constructor IDs looked up by the "name.signature" keys used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTask", typeof (SpeedTestTask));

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether the peer takes
		/// ownership of javaReference.
		/// </summary>
		protected SpeedTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The third argument is empty because a constructor has no overridable callback.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", "")]
		public unsafe SpeedTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener? p1, global::Android.Content.Context? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if this peer was already bound to a Java object before the
			// body ran. Returning early then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Marshals the test definition, the listener and the Android context, in the order
				// of the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing GetType() lets a managed subclass get its own Java class instantiated.
				// The call returns a local reference to the new, not yet constructed, object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", GetType (), __args);
				// The peer must own the handle before FinishCreateInstance runs. TransferLocalRef
				// hands the local reference to the peer, which then manages its lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance, using
				// the same signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the three arguments alive until Java construction is complete, because
				// __args holds only their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}

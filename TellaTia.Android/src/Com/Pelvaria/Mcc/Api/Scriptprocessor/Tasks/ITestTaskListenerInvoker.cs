/*
 * Wraps a Java object that implements the TestTaskListener interface so managed code can call its
 * five callbacks, and also provides the static entry points through which Java calls into a
 * managed ITestTaskListener. Outbound, each public method looks up a JNI method ID on the wrapped
 * object's runtime class, which is held as a global reference in class_ref. It then packs its
 * arguments into a stack array of JValue and calls the Java method. Inbound, each n_ method turns
 * raw JNI handles back into managed objects and forwards them to the managed listener; its
 * delegate is created once by the matching Get...Handler method and cached in a static field.
 * Validate checks the handle before construction, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw means no Java callable wrapper
	/// class is produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener", DoNotGenerateAcw=true)]
	internal class ITestTaskListenerInvoker : global::Java.Lang.Object, ITestTaskListener {

		/// <summary>
		/// Shared by all instances: it resolves the Java interface type by its JNI name, and both
		/// java_class_ref and ThresholdType are read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener", typeof (ITestTaskListenerInvoker));

		/// <summary>
		/// JNI handle of the interface class itself, used only by Validate for the instance check;
		/// it differs from class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class, not the interface class, as the
			// threshold class; after Dispose this is zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type the peer members were registered with, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor and
		/// released in Dispose, and every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ITestTaskListener for a Java handle; transfer decides whether the
		/// returned wrapper takes ownership of the JNI reference.
		/// </summary>
		public static ITestTaskListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITestTaskListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so the type check happens before any
		/// base construction. A handle whose object is not an instance of the interface raises
		/// InvalidCastException naming the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pelvaria.mcc.api.scriptprocessor.tasks.TestTaskListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once and zeroes the field, so a second
		/// Dispose does not delete it again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base class keeps the validated object handle, while this constructor keeps its own
		/// global reference to that object's class.
		/// </summary>
		public ITestTaskListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame, so it is promoted to a global reference before being stored.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Deleting the local reference straight away keeps it from occupying a slot in the
			// thread's limited local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the taskComplete callback; it stays null until the handler getter
		/// first runs and is reused for every later request.
		/// </summary>
		static Delegate? cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;

		/// <summary>
		/// Creates the delegate on the first call and returns the same instance afterwards; the
		/// cast selects the delegate signature that matches n_TaskComplete's parameter list.
		/// </summary>
		static Delegate GetTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Entry point for Java calling taskComplete on an object whose managed peer implements
		/// ITestTaskListener. native__this and both argument handles are turned into managed
		/// objects and passed on in the same order.
		/// </summary>
		static void n_TaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the JNI references owned by the caller, so these wrappers never
			// delete them; the ! only silences nullable warnings and adds no runtime check.
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskComplete (p0, p1);
		}

		/// <summary>
		/// Cached delegate for taskError, created lazily in the same way as the taskComplete one.
		/// </summary>
		static Delegate? cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;

		/// <summary>
		/// Same lazy creation as the taskComplete getter, but with a three-handle delegate
		/// signature to fit the extra exception argument.
		/// </summary>
		static Delegate GetTaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Forwards taskError in signature order: task, then the Java exception, then the result,
		/// each converted without taking ownership.
		/// </summary>
		static void n_TaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskError (p0, p1, p2);
		}

		/// <summary>
		/// Cached delegate for taskProgressUpdated; it is null until first requested.
		/// </summary>
		static Delegate? cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;

		/// <summary>
		/// Builds the progress delegate once; it shares the two-handle signature used for
		/// taskComplete and taskTimedOut.
		/// </summary>
		static Delegate GetTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Forwards a progress update's task and result from Java to the managed listener.
		/// </summary>
		static void n_TaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskProgressUpdated (p0, p1);
		}

		/// <summary>
		/// Cached delegate for taskStarted, the only callback that takes a single argument.
		/// </summary>
		static Delegate? cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_;

		/// <summary>
		/// Creates the one-handle delegate for taskStarted on first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetTaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Handler ()
		{
			if (cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ == null)
				cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_);
			return cb_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_;
		}

		/// <summary>
		/// Converts the single task handle and passes it to the managed listener's TaskStarted.
		/// </summary>
		static void n_TaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskStarted (p0);
		}

		/// <summary>
		/// Cached delegate for taskTimedOut; it is null until first requested.
		/// </summary>
		static Delegate? cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;

		/// <summary>
		/// Builds the timed-out delegate once with the two-handle signature.
		/// </summary>
		static Delegate GetTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler ()
		{
			if (cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == null)
				cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_);
			return cb_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		}

		/// <summary>
		/// Forwards a timed-out task and its result from Java to the managed listener.
		/// </summary>
		static void n_TaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTimedOut (p0, p1);
		}

		/// <summary>
		/// Per-instance JNI method IDs; each is zero until its public method first runs, then
		/// resolved against class_ref and reused.
		/// </summary>
		IntPtr id_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		IntPtr id_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		IntPtr id_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		IntPtr id_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_;
		IntPtr id_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_;
		/// <summary>
		/// Calls taskComplete on the wrapped Java object: the method ID is looked up once, then
		/// both arguments are packed as JValues in signature order.
		/// </summary>
		public unsafe void TaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			// The signature string must match the Java method exactly, including the trailing V
			// for void, or the lookup does not find the method.
			if (id_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == IntPtr.Zero)
				id_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNIEnv.GetMethodID (class_ref, "taskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V");
			// stackalloc keeps the argument array on the stack for the duration of the call; its
			// length must equal the parameter count in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Casting to Java.Lang.Object picks its Handle, the wrapped instance reference, as the
			// receiver of the call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_taskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_, __args);
		}

		/// <summary>
		/// Three-argument call for taskError; the exception is passed as a Java object handle like
		/// the other two arguments.
		/// </summary>
		public unsafe void TaskError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Java.Lang.Exception p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p2)
		{
			if (id_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == IntPtr.Zero)
				id_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNIEnv.GetMethodID (class_ref, "taskError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V");
			// Three slots, one for each parameter of the taskError signature, filled in the order
			// task, exception, result.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_taskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_, __args);
		}

		/// <summary>
		/// Calls taskProgressUpdated on the wrapped object, using the same lookup-once pattern as
		/// TaskComplete.
		/// </summary>
		public unsafe void TaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			if (id_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == IntPtr.Zero)
				id_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNIEnv.GetMethodID (class_ref, "taskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_taskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_, __args);
		}

		/// <summary>
		/// Calls taskStarted with one argument, so the JValue array has a single slot.
		/// </summary>
		public unsafe void TaskStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0)
		{
			if (id_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ == IntPtr.Zero)
				id_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_ = JNIEnv.GetMethodID (class_ref, "taskStarted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_taskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_, __args);
		}

		/// <summary>
		/// Calls taskTimedOut on the wrapped object with the task and its result.
		/// </summary>
		public unsafe void TaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			if (id_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ == IntPtr.Zero)
				id_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_ = JNIEnv.GetMethodID (class_ref, "taskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_taskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_, __args);
		}

	}
}

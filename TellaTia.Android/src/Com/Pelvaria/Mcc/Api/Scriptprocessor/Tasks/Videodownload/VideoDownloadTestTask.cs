/*
 * Lets managed code drive a Java video download test task through JNI. Its timeout handler and
 * runnable fields are read and written directly. The constructor takes a parsed test, a listener
 * and an Android Context. DoTask and CancelTask override the base task hooks, and
 * DownloadThreadComplete and DownloadThreadError pass a VideoDownloadThread and a
 * VideoDownloadTestResult back to the task. Speed sampling and timeouts are handled by
 * StartSpeedSampler, TakeSpeedSample, StopSpeedSampler, KillTimeout and TaskTimedOut, whose bodies
 * run in Java. Every member resolves through the shared static _members table, and each
 * overridable method pairs a cached delegate with an n_ entry point so that Java can call managed
 * overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload
{
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestTask", DoNotGenerateAcw=true)]
	public partial class VideoDownloadTestTask : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask
	{
		/// <summary>
		/// Accesses the Java instance field directly rather than through a method, so no Java-side
		/// logic runs on read or write.
		/// </summary>
		[Register ("mTimeoutHandler")]
		public global::Android.OS.Handler MTimeoutHandler {
			get {
				const string __id = "mTimeoutHandler.Landroid/os/Handler;";
				try {
					// The field's value comes back as a local reference. It is transferred into
					// the wrapper, and a null field gives null.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mTimeoutHandler.Landroid/os/Handler;";
				// Converts the wrapper to a fresh local reference for SetValue and releases it in
				// finally. Once stored, the Java field holds its own reference to the object, so
				// deleting this local one does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same direct field access as MTimeoutHandler. Because the field is typed as the
		/// Java Runnable interface, the getter returns an interface wrapper.
		/// </summary>
		[Register ("mTimeoutRunnable")]
		public global::Java.Lang.IRunnable MTimeoutRunnable {
			get {
				const string __id = "mTimeoutRunnable.Ljava/lang/Runnable;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mTimeoutRunnable.Ljava/lang/Runnable;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field properties above also use this table. That is safe because a static readonly
		/// initializer runs before any instance member of the class is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestTask", typeof (VideoDownloadTestTask));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper owns the reference it is given.
		/// </summary>
		protected VideoDownloadTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each argument is passed as a raw handle, with IntPtr.Zero for null. A null test,
		/// listener or Context therefore reaches the Java constructor as null instead of failing
		/// here.
		/// </summary>
		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", "")]
		public unsafe VideoDownloadTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so the Java object is never built
			// twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The full constructor signature selects the three-argument Java constructor. It
				// must match both the Register attribute and the order of __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the three wrappers reachable until the Java constructor has returned. The
				// raw handles in __args alone would not stop the collector from finalizing them
				// mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Context. It binds Java's getContext to n_GetContext
		/// when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Returns a new local reference for the JNI caller to own. A null Context is returned as a
		/// null handle.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getContext virtually and transfers the returned local reference into a Context
		/// wrapper. This returns whatever the Java task reports; the managed constructor arguments
		/// are not cached here.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for cancelTask, created the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_cancelTask;
#pragma warning disable 0169
		static Delegate GetCancelTaskHandler ()
		{
			if (cb_cancelTask == null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTask);
			return cb_cancelTask;
		}

		/// <summary>
		/// Reached from Java when the managed type overrides CancelTask. It looks up the peer
		/// without owning the reference.
		/// </summary>
		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base TestTask hook. The virtual Java call runs the most derived Java
		/// cancelTask, so cancelling can be triggered from either side.
		/// </summary>
		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			const string __id = "cancelTask.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for doTask, created the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_doTask;
#pragma warning disable 0169
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoTask);
			return cb_doTask;
		}

		/// <summary>
		/// Lets a managed override of DoTask run when Java calls doTask on this object.
		/// </summary>
		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base TestTask hook. The managed side passes no arguments and gets nothing
		/// back; all of the work and its effects stay in Java.
		/// </summary>
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			const string __id = "doTask.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the completion callback. The long name encodes the two parameter
		/// types so that it cannot clash with other overloads.
		/// </summary>
		static Delegate cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_;
#pragma warning disable 0169
		static Delegate GetDownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_Handler ()
		{
			if (cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_ == null)
				cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_);
			return cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_;
		}

		/// <summary>
		/// Both arguments are looked up without taking ownership, because their references belong
		/// to the Java caller for the duration of the call.
		/// </summary>
		static void n_DownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadThreadComplete (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a finished download thread and its result to the Java task. Null arguments are
		/// sent as null handles.
		/// </summary>
		[Register ("downloadThreadComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult;)V", "GetDownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_Handler")]
		public virtual unsafe void DownloadThreadComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult p1)
		{
			const string __id = "downloadThreadComplete.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the thread and result wrappers alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the error callback. Its name encodes all three parameter types.
		/// </summary>
		static Delegate cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_;
#pragma warning disable 0169
		static Delegate GetDownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_Handler ()
		{
			if (cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_ == null)
				cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_);
			return cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_;
		}

		/// <summary>
		/// Rebuilds the thread, exception and result wrappers from borrowed handles before calling
		/// the managed override.
		/// </summary>
		static void n_DownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java exception arrives as a plain wrapper object here; nothing is thrown on the
			// managed side.
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult p2 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DownloadThreadError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports a failed download thread to the Java task. It passes the exception that occurred
		/// along with whatever result the thread produced.
		/// </summary>
		[Register ("downloadThreadError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult;)V", "GetDownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadTestResult_Handler")]
		public virtual unsafe void DownloadThreadError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, global::Java.Lang.Exception p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult p2)
		{
			const string __id = "downloadThreadError.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Reads the exception's handle through Throwable. Java.Lang.Exception derives from
				// Throwable, so the cast holds for any non-null value.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for killTimeout, created the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_killTimeout;
#pragma warning disable 0169
		static Delegate GetKillTimeoutHandler ()
		{
			if (cb_killTimeout == null)
				cb_killTimeout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillTimeout);
			return cb_killTimeout;
		}

		/// <summary>
		/// Forwards a Java call to killTimeout into a managed override.
		/// </summary>
		static void n_KillTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KillTimeout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's killTimeout with no arguments. It is separate from TaskTimedOut,
		/// which is invoked through its own entry point.
		/// </summary>
		[Register ("killTimeout", "()V", "GetKillTimeoutHandler")]
		public virtual unsafe void KillTimeout ()
		{
			const string __id = "killTimeout.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for startSpeedSampler.
		/// </summary>
		static Delegate cb_startSpeedSampler;
#pragma warning disable 0169
		static Delegate GetStartSpeedSamplerHandler ()
		{
			if (cb_startSpeedSampler == null)
				cb_startSpeedSampler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartSpeedSampler);
			return cb_startSpeedSampler;
		}

		/// <summary>
		/// Forwards a Java call to startSpeedSampler into a managed override.
		/// </summary>
		static void n_StartSpeedSampler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartSpeedSampler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's startSpeedSampler. How sampling is scheduled, and what
		/// TakeSpeedSample records, is decided by the Java implementation.
		/// </summary>
		[Register ("startSpeedSampler", "()V", "GetStartSpeedSamplerHandler")]
		public virtual unsafe void StartSpeedSampler ()
		{
			const string __id = "startSpeedSampler.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for stopSpeedSampler.
		/// </summary>
		static Delegate cb_stopSpeedSampler;
#pragma warning disable 0169
		static Delegate GetStopSpeedSamplerHandler ()
		{
			if (cb_stopSpeedSampler == null)
				cb_stopSpeedSampler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSpeedSampler);
			return cb_stopSpeedSampler;
		}

		/// <summary>
		/// Forwards a Java call to stopSpeedSampler into a managed override.
		/// </summary>
		static void n_StopSpeedSampler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSpeedSampler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's stopSpeedSampler. The managed wrapper keeps no sampler state, so
		/// calling it without StartSpeedSampler is left to the Java code to handle.
		/// </summary>
		[Register ("stopSpeedSampler", "()V", "GetStopSpeedSamplerHandler")]
		public virtual unsafe void StopSpeedSampler ()
		{
			const string __id = "stopSpeedSampler.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for takeSpeedSample.
		/// </summary>
		static Delegate cb_takeSpeedSample;
#pragma warning disable 0169
		static Delegate GetTakeSpeedSampleHandler ()
		{
			if (cb_takeSpeedSample == null)
				cb_takeSpeedSample = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TakeSpeedSample);
			return cb_takeSpeedSample;
		}

		/// <summary>
		/// Forwards a Java call to takeSpeedSample into a managed override.
		/// </summary>
		static void n_TakeSpeedSample (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TakeSpeedSample ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's takeSpeedSample. It takes no arguments and returns nothing, so any
		/// sample it records stays on the Java object.
		/// </summary>
		[Register ("takeSpeedSample", "()V", "GetTakeSpeedSampleHandler")]
		public virtual unsafe void TakeSpeedSample ()
		{
			const string __id = "takeSpeedSample.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for taskTimedOut.
		/// </summary>
		static Delegate cb_taskTimedOut;
#pragma warning disable 0169
		static Delegate GetTaskTimedOutHandler ()
		{
			if (cb_taskTimedOut == null)
				cb_taskTimedOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TaskTimedOut);
			return cb_taskTimedOut;
		}

		/// <summary>
		/// Forwards a Java call to taskTimedOut into a managed override.
		/// </summary>
		static void n_TaskTimedOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaskTimedOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's taskTimedOut. It is public and virtual, so managed code can trigger
		/// the timeout path directly or override it in a subclass.
		/// </summary>
		[Register ("taskTimedOut", "()V", "GetTaskTimedOutHandler")]
		public virtual unsafe void TaskTimedOut ()
		{
			const string __id = "taskTimedOut.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}

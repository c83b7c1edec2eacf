/*
 * Exposes the Java class UploadTestTask to managed code through JNI, as a subclass of TestTask.
 * Four properties read and write Java instance fields that hold handlers and runnables, and the
 * public constructor creates the Java object. Each method either forwards a managed call to the
 * Java method with the same JNI name and signature, or, through a static n_ callback and a cached
 * delegate, carries a call from Java into a managed override. Every lookup goes through the one
 * static _members table, keyed by strings of the form name.signature, so those strings must match
 * the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestTask", DoNotGenerateAcw=true)]
	public partial class UploadTestTask : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/field[@name='mProgressHandler']"
		[Register ("mProgressHandler")]
		public global::Android.OS.Handler? MProgressHandler {
			// Reads the Java field directly rather than through a getter. GetObjectValue returns a
			// new local reference, and TransferLocalRef hands it to the returned wrapper, which
			// releases it. A Java null yields null.
			get {
				const string __id = "mProgressHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field from managed code. ToLocalJniHandle makes a local reference for the
			// value, and a null value becomes a zero handle, which stores Java null. The finally
			// block deletes that reference whether SetValue succeeds or throws, so repeated sets
			// do not fill the local reference table.
			set {
				const string __id = "mProgressHandler.Landroid/os/Handler;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/field[@name='mProgressRunnable']"
		[Register ("mProgressRunnable")]
		public global::Java.Lang.IRunnable? MProgressRunnable {
			// Same read pattern as MProgressHandler, for the runnable field. The returned wrapper
			// is typed as IRunnable.
			get {
				const string __id = "mProgressRunnable.Ljava/lang/Runnable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mProgressRunnable.Ljava/lang/Runnable;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/field[@name='mTimeoutHandler']"
		[Register ("mTimeoutHandler")]
		public global::Android.OS.Handler? MTimeoutHandler {
			// The ID string pairs the field name with its JNI type descriptor. If either part does
			// not match the Java class, the field lookup fails.
			get {
				const string __id = "mTimeoutHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTimeoutHandler.Landroid/os/Handler;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/field[@name='mTimeoutRunnable']"
		[Register ("mTimeoutRunnable")]
		public global::Java.Lang.IRunnable? MTimeoutRunnable {
			get {
				const string __id = "mTimeoutRunnable.Ljava/lang/Runnable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning null clears the Java field, because null is passed as a zero handle.
			set {
				const string __id = "mTimeoutRunnable.Ljava/lang/Runnable;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members and the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming in an API is user choice")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT in an API is user choice")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own member table, so field and method IDs are resolved against
			// UploadTestTask and not against TestTask.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming in an API is user choice")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the runtime the Java class and managed type
			// this wrapper is bound to, for its dispatch logic.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming in an API is user choice")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT in an API is user choice")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from a raw handle, and transfer says whether the wrapper
		/// takes over that reference. The Java constructor does not run.
		/// </summary>
		protected UploadTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/constructor[@name='UploadTestTask' and count(parameter)=3 and parameter[1][@type='BaseTest'] and parameter[2][@type='TestTaskListener'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", "")]
		public unsafe UploadTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object already exists and this managed
			// peer is being attached to it. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the Java object for the runtime type given by
			// GetType(). SetHandle binds it to this wrapper before FinishCreateInstance completes
			// construction with the same three arguments.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a zero handle, which is Java null. __args holds only raw
				// handles, not the wrappers.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the three wrappers alive until the JNI calls return, because __args holds
				// only their raw handles and collecting a wrapper mid-call could release its
				// reference.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getContext. It is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Context. The runtime calls it to get the delegate it
		/// registers as the native implementation for a managed subclass that overrides the
		/// property.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking
		/// ownership, then reads Context, which runs any managed override. It returns the value as
		/// a new local reference for Java, and a null Context becomes a zero handle.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='getContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context? Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";

				// Calls getContext through virtual Java dispatch and adopts the returned local
				// reference. A Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as cb_getContext, here for cancelTask.
		/// </summary>
		static Delegate? cb_cancelTask;
#pragma warning disable 0169
		static Delegate GetCancelTaskHandler ()
		{
			if (cb_cancelTask == null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTask);
			return cb_cancelTask;
		}

		/// <summary>
		/// Java reaches this through the registered native method. It forwards to the managed
		/// CancelTask, so a subclass override runs.
		/// </summary>
		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='cancelTask' and count(parameter)=0]"
		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// Overrides the TestTask member and forwards to this object's Java cancelTask()V with
			// no arguments.
			const string __id = "cancelTask.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for doTask, built once from n_DoTask with the no-argument, void marshal shape.
		/// </summary>
		static Delegate? cb_doTask;
#pragma warning disable 0169
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed DoTask, which is either this wrapper's forwarder or a subclass
			// override.
			__this.DoTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='doTask' and count(parameter)=0]"
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			// Forwards to the Java doTask()V. The Register attribute ties the Java method to
			// GetDoTaskHandler, so Java can also call back into a managed override.
			const string __id = "doTask.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for killProgressUpdates, built once and shared by every instance because the
		/// field is static.
		/// </summary>
		static Delegate? cb_killProgressUpdates;
#pragma warning disable 0169
		static Delegate GetKillProgressUpdatesHandler ()
		{
			if (cb_killProgressUpdates == null)
				cb_killProgressUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_KillProgressUpdates);
			return cb_killProgressUpdates;
		}

		static void n_KillProgressUpdates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KillProgressUpdates ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='killProgressUpdates' and count(parameter)=0]"
		[Register ("killProgressUpdates", "()V", "GetKillProgressUpdatesHandler")]
		public virtual unsafe void KillProgressUpdates ()
		{
			// Takes no arguments and returns nothing, so nothing is marshalled; the name.signature
			// string alone selects the Java method.
			const string __id = "killProgressUpdates.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for killTimeout, built once from n_KillTimeout.
		/// </summary>
		static Delegate? cb_killTimeout;
#pragma warning disable 0169
		static Delegate GetKillTimeoutHandler ()
		{
			if (cb_killTimeout == null)
				cb_killTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_KillTimeout);
			return cb_killTimeout;
		}

		static void n_KillTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KillTimeout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='killTimeout' and count(parameter)=0]"
		[Register ("killTimeout", "()V", "GetKillTimeoutHandler")]
		public virtual unsafe void KillTimeout ()
		{
			// Forwards to Java killTimeout()V through virtual dispatch, with no arguments.
			const string __id = "killTimeout.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for startSpeedSampler, built once from n_StartSpeedSampler.
		/// </summary>
		static Delegate? cb_startSpeedSampler;
#pragma warning disable 0169
		static Delegate GetStartSpeedSamplerHandler ()
		{
			if (cb_startSpeedSampler == null)
				cb_startSpeedSampler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSpeedSampler);
			return cb_startSpeedSampler;
		}

		static void n_StartSpeedSampler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartSpeedSampler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='startSpeedSampler' and count(parameter)=0]"
		[Register ("startSpeedSampler", "()V", "GetStartSpeedSamplerHandler")]
		public virtual unsafe void StartSpeedSampler ()
		{
			// Forwards to Java startSpeedSampler()V. Its counterpart StopSpeedSampler follows the
			// same pattern.
			const string __id = "startSpeedSampler.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for stopSpeedSampler, built once from n_StopSpeedSampler.
		/// </summary>
		static Delegate? cb_stopSpeedSampler;
#pragma warning disable 0169
		static Delegate GetStopSpeedSamplerHandler ()
		{
			if (cb_stopSpeedSampler == null)
				cb_stopSpeedSampler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopSpeedSampler);
			return cb_stopSpeedSampler;
		}

		static void n_StopSpeedSampler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopSpeedSampler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='stopSpeedSampler' and count(parameter)=0]"
		[Register ("stopSpeedSampler", "()V", "GetStopSpeedSamplerHandler")]
		public virtual unsafe void StopSpeedSampler ()
		{
			// Forwards to Java stopSpeedSampler()V with no arguments.
			const string __id = "stopSpeedSampler.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for takeAlternateSpeedSample, built once from n_TakeAlternateSpeedSample.
		/// </summary>
		static Delegate? cb_takeAlternateSpeedSample;
#pragma warning disable 0169
		static Delegate GetTakeAlternateSpeedSampleHandler ()
		{
			if (cb_takeAlternateSpeedSample == null)
				cb_takeAlternateSpeedSample = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TakeAlternateSpeedSample);
			return cb_takeAlternateSpeedSample;
		}

		static void n_TakeAlternateSpeedSample (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TakeAlternateSpeedSample ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='takeAlternateSpeedSample' and count(parameter)=0]"
		[Register ("takeAlternateSpeedSample", "()V", "GetTakeAlternateSpeedSampleHandler")]
		public virtual unsafe void TakeAlternateSpeedSample ()
		{
			// Forwards to Java takeAlternateSpeedSample()V with no arguments.
			const string __id = "takeAlternateSpeedSample.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for taskTimedOut, built once from n_TaskTimedOut.
		/// </summary>
		static Delegate? cb_taskTimedOut;
#pragma warning disable 0169
		static Delegate GetTaskTimedOutHandler ()
		{
			if (cb_taskTimedOut == null)
				cb_taskTimedOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TaskTimedOut);
			return cb_taskTimedOut;
		}

		static void n_TaskTimedOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTimedOut ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='taskTimedOut' and count(parameter)=0]"
		[Register ("taskTimedOut", "()V", "GetTaskTimedOutHandler")]
		public virtual unsafe void TaskTimedOut ()
		{
			// Forwards to Java taskTimedOut()V with no arguments.
			const string __id = "taskTimedOut.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for updateProgress, built once from n_UpdateProgress.
		/// </summary>
		static Delegate? cb_updateProgress;
#pragma warning disable 0169
		static Delegate GetUpdateProgressHandler ()
		{
			if (cb_updateProgress == null)
				cb_updateProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateProgress);
			return cb_updateProgress;
		}

		static void n_UpdateProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateProgress ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='updateProgress' and count(parameter)=0]"
		[Register ("updateProgress", "()V", "GetUpdateProgressHandler")]
		public virtual unsafe void UpdateProgress ()
		{
			// Forwards to Java updateProgress()V with no arguments.
			const string __id = "updateProgress.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for uploadThreadComplete. Its marshal shape, _JniMarshal_PPL_V, adds one object
		/// reference after the environment and this pointers.
		/// </summary>
		static Delegate? cb_uploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_;
#pragma warning disable 0169
		static Delegate GetUploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Handler ()
		{
			if (cb_uploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_ == null)
				cb_uploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_);
			return cb_uploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_;
		}

		/// <summary>
		/// Wraps native_p0 as an UploadThread without taking ownership, because the reference
		/// belongs to the calling Java frame. The null-forgiving operator only silences nullability
		/// analysis, so a Java null reaches the override as null.
		/// </summary>
		static void n_UploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadThread> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UploadThreadComplete (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='uploadThreadComplete' and count(parameter)=1 and parameter[1][@type='UploadThread']]"
		[Register ("uploadThreadComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadThread;)V", "GetUploadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Handler")]
		public virtual unsafe void UploadThreadComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadThread? p0)
		{
			// Passes the thread as the single object argument, and a null p0 is sent as Java null.
			const string __id = "uploadThreadComplete.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadThread;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until the Java call returns, because __args holds only its raw
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for uploadThreadError. Its marshal shape, _JniMarshal_PPLLI_V, matches the
		/// environment, this, two object references and one int.
		/// </summary>
		static Delegate? cb_uploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_I;
#pragma warning disable 0169
		static Delegate GetUploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_IHandler ()
		{
			if (cb_uploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_I == null)
				cb_uploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_I);
			return cb_uploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_I;
		}

		/// <summary>
		/// p2 arrives as a plain int and needs no conversion. The thread and exception handles are
		/// wrapped without ownership.
		/// </summary>
		static void n_UploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadThread> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UploadThreadError (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestTask']/method[@name='uploadThreadError' and count(parameter)=3 and parameter[1][@type='UploadThread'] and parameter[2][@type='java.lang.Exception'] and parameter[3][@type='int']]"
		[Register ("uploadThreadError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadThread;Ljava/lang/Exception;I)V", "GetUploadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadThread_Ljava_lang_Exception_IHandler")]
		public virtual unsafe void UploadThreadError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadThread? p0, global::Java.Lang.Exception? p1, int p2)
		{
			const string __id = "uploadThreadError.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadThread;Ljava/lang/Exception;I)V";
			try {
				// Builds the three JNI arguments in declaration order. The exception's handle is
				// read through its Throwable base, and the int is copied by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the two object arguments need keeping alive, because p2 is a value copied
				// into __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static table for this Java class, built from its JNI name and the managed type. Every ID
		/// string in the class is resolved against it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestTask", typeof (UploadTestTask));
	}
}

/*
 * Wraps the Java class DownloadTestTask, a subclass of TestTask, so managed code can construct it,
 * read and write four of its instance fields, and call its methods through JNI. Every field and
 * method access goes through the static _members table, which resolves JNI IDs from the name and
 * signature strings written into each member. Each Java method has three managed pieces: a lazily
 * built static delegate, a static n_ callback that Java reaches when the method is registered for
 * a managed subclass, and the public or protected member that forwards a managed call to the Java
 * method. A managed override therefore runs both when called from C# and when the Java side
 * invokes that method on a managed-derived instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestTask", DoNotGenerateAcw=true)]
	public partial class DownloadTestTask : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/field[@name='mProgressHandler']"
		[Register ("mProgressHandler")]
		public global::Android.OS.Handler? MProgressHandler {
			// Reads the Java Handler field by its name and JNI type signature. The local reference
			// that comes back is handed to GetObject with TransferLocalRef, so the wrapper takes
			// ownership and frees it. A Java null yields a managed null.
			get {
				const string __id = "mProgressHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mProgressHandler.Landroid/os/Handler;";
				// Makes a fresh local JNI reference for the managed value. A null value becomes
				// IntPtr.Zero, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once SetValue has run, the Java field holds its own reference, so the
					// temporary local reference is released even if SetValue throws. Without this,
					// each set would leave one more local reference alive in the current JNI
					// frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
			


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/field[@name='mProgressRunnable']"
		[Register ("mProgressRunnable")]
		public global::Java.Lang.IRunnable? MProgressRunnable {
			// Same read pattern as MProgressHandler, but the field is typed as java.lang.Runnable,
			// so the wrapper is requested through the IRunnable interface.
			get {
				const string __id = "mProgressRunnable.Ljava/lang/Runnable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mProgressRunnable.Ljava/lang/Runnable;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The key string must match the Java field's name and descriptor exactly, or
					// the field ID lookup fails at run time.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
			


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/field[@name='mTimeoutHandler']"
		[Register ("mTimeoutHandler")]
		public global::Android.OS.Handler? MTimeoutHandler {
			// Reads a second Handler field that is separate from mProgressHandler; the two are
			// looked up under different keys, so setting one does not change the other.
			get {
				const string __id = "mTimeoutHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTimeoutHandler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes the reference into the Java object's own field, so Java code that
					// reads mTimeoutHandler sees the new value at once.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
			


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/field[@name='mTimeoutRunnable']"
		[Register ("mTimeoutRunnable")]
		public global::Java.Lang.IRunnable? MTimeoutRunnable {
			get {
				const string __id = "mTimeoutRunnable.Ljava/lang/Runnable;";
				// GetObjectValue returns a new local reference on each read, so every get makes
				// its own JNI call instead of reusing a cached wrapper.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTimeoutRunnable.Ljava/lang/Runnable;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Same ownership rule as the other setters: the field keeps the object and the
					// local reference is freed here.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name. Every field and method call below looks
		/// up its JNI ID through this table, which caches each ID after its first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestTask", typeof (DownloadTestTask));

		/// <summary>
		/// Raw JNI class reference for DownloadTestTask, taken from the peer type held by _members,
		/// for code in this assembly that needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI plumbing reads this, so lookups done through the base resolve against
			// DownloadTestTask rather than TestTask.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Tells the Java.Lang.Object base which Java class this wrapper stands for.
			get {return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type paired with that class, so base logic that compares an
			// instance's runtime type against it treats DownloadTestTask as the bound type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference. The runtime uses this when a Java instance crosses into managed
		/// code without an existing peer.
		/// </summary>
		protected DownloadTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/constructor[@name='DownloadTestTask' and count(parameter)=3 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.parser.BaseTest'] and parameter[2][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.TestTaskListener'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", "")]
		public unsafe DownloadTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener? p1, global::Android.Content.Context? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and is now activating
			// its managed peer. Returning here stops a second Java instance from being created for
			// the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for this call. Null arguments become
				// IntPtr.Zero, so Java receives null for them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing GetType() instead of a fixed DownloadTestTask means a managed subclass
				// gets its own Java counterpart created, which is what lets Java reach its
				// overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", this.GetType (), __args);
				// The new local reference is handed to this wrapper, and from here on Handle
				// refers to the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a managed subclass, the previous step only allocates the object and this
				// call runs the Java constructor on it. Both steps must be given the same
				// signature.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return; otherwise a
				// finalizer could release a handle that __args still points at.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for getContext. It is built on the first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// This name is listed in the Register attribute on Context. The runtime calls it by that
		/// name when it registers native methods for a Java subclass, which is why the
		/// unused-member warning is silenced around it.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point when Java calls getContext on an object that has a managed peer. It finds
		/// the peer without taking ownership of the caller's reference and reads the managed
		/// property, which may be overridden.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for Java to use as the method result, or IntPtr.Zero
			// when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
		
				// Goes through JNI even when called from managed code. InvokeVirtualObjectMethod
				// picks virtual dispatch or a nonvirtual call on this class's method based on the
				// instance's runtime type, so a managed override that calls base.Context does not
				// loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference, so no explicit delete is needed
				// here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_cancelTask;
#pragma warning disable 0169
		/// <summary>
		/// Built only when the runtime asks for the cancelTask handler by the name in its Register
		/// attribute.
		/// </summary>
		static Delegate GetCancelTaskHandler ()
		{
			if (cb_cancelTask == null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTask);
			return cb_cancelTask;
		}

		/// <summary>
		/// Java-side entry for cancelTask. The peer is looked up with DoNotTransfer because the JNI
		/// reference belongs to the calling frame and must not be freed here.
		/// </summary>
		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='cancelTask' and count(parameter)=0]"
		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// Protected because it overrides a protected TestTask member. The Java method takes no
			// arguments, so null is passed as the argument pointer.
			const string __id = "cancelTask.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_doTask;
#pragma warning disable 0169
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		/// <summary>
		/// Routes a Java doTask call on a managed-derived instance to the DoTask override.
		/// </summary>
		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='doTask' and count(parameter)=0]"
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			const string __id = "doTask.()V";
		
			// Calls the Java doTask, or reaches it nonvirtually when a managed subclass calls
			// base.DoTask.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument downloadThreadComplete. The marshal delegate type takes two
		/// extra reference parameters besides the env and instance pointers.
		/// </summary>
		static Delegate GetDownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_downloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Turns both Java arguments into managed wrappers without taking their references. A Java
		/// null argument arrives as a managed null even though ! is applied.
		/// </summary>
		static void n_DownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadThreadComplete (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='downloadThreadComplete' and count(parameter)=2 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.download.DownloadThread'] and parameter[2][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.download.DownloadTestResult']]"
		[Register ("downloadThreadComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadThread;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetDownloadThreadComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler")]
		public virtual unsafe void DownloadThreadComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p1)
		{
			// Pairs the Java name with its full JNI signature. _members caches the method ID under
			// this key, so it must match the Java declaration exactly.
			const string __id = "downloadThreadComplete.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadThread;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Both argument handles are read before the call, and the finally below keeps
				// their wrappers alive until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument downloadThreadError, whose marshal delegate type takes
		/// three reference parameters.
		/// </summary>
		static Delegate GetDownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_downloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Converts the thread, the Java exception and the result in the same order as the Java
		/// signature before calling the managed method.
		/// </summary>
		static void n_DownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of DownloadThreadError receives these wrappers. Because they do
			// not own the references, they are only valid for the duration of this callback.
			__this.DownloadThreadError (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='downloadThreadError' and count(parameter)=3 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.download.DownloadThread'] and parameter[2][@type='java.lang.Exception'] and parameter[3][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.download.DownloadTestResult']]"
		[Register ("downloadThreadError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadThread;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetDownloadThreadError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadThread_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler")]
		public virtual unsafe void DownloadThreadError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread? p0, global::Java.Lang.Exception? p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p2)
		{
			const string __id = "downloadThreadError.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadThread;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The exception reaches its handle through Throwable, the root of Java exceptions;
				// the value passed is the same reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three arguments are kept alive until the call returns, so none of their
				// handles is freed mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_killProgressUpdates;
#pragma warning disable 0169
		static Delegate GetKillProgressUpdatesHandler ()
		{
			if (cb_killProgressUpdates == null)
				cb_killProgressUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_KillProgressUpdates);
			return cb_killProgressUpdates;
		}

		/// <summary>
		/// Java-side entry for killProgressUpdates; it does nothing but forward to the managed
		/// virtual method.
		/// </summary>
		static void n_KillProgressUpdates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KillProgressUpdates ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='killProgressUpdates' and count(parameter)=0]"
		[Register ("killProgressUpdates", "()V", "GetKillProgressUpdatesHandler")]
		public virtual unsafe void KillProgressUpdates ()
		{
			const string __id = "killProgressUpdates.()V";
		
			// Invokes the Java killProgressUpdates with no arguments. Whether a Java override runs
			// follows the same runtime-type rule as the other methods here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_killTimeout;
#pragma warning disable 0169
		static Delegate GetKillTimeoutHandler ()
		{
			if (cb_killTimeout == null)
				cb_killTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_KillTimeout);
			return cb_killTimeout;
		}

		/// <summary>
		/// Java-side entry for killTimeout, used when the method is overridden by a managed
		/// subclass.
		/// </summary>
		static void n_KillTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KillTimeout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='killTimeout' and count(parameter)=0]"
		[Register ("killTimeout", "()V", "GetKillTimeoutHandler")]
		public virtual unsafe void KillTimeout ()
		{
			const string __id = "killTimeout.()V";
		
			// Runs the Java killTimeout through the cached method ID for this signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_startSpeedSampler;
#pragma warning disable 0169
		static Delegate GetStartSpeedSamplerHandler ()
		{
			if (cb_startSpeedSampler == null)
				cb_startSpeedSampler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSpeedSampler);
			return cb_startSpeedSampler;
		}

		/// <summary>
		/// Forwards a Java startSpeedSampler call to the managed peer's virtual method.
		/// </summary>
		static void n_StartSpeedSampler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartSpeedSampler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='startSpeedSampler' and count(parameter)=0]"
		[Register ("startSpeedSampler", "()V", "GetStartSpeedSamplerHandler")]
		public virtual unsafe void StartSpeedSampler ()
		{
			const string __id = "startSpeedSampler.()V";
		
			// A managed subclass that overrides this and calls the base reaches the Java
			// implementation nonvirtually, not its own override again.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_stopSpeedSampler;
#pragma warning disable 0169
		static Delegate GetStopSpeedSamplerHandler ()
		{
			if (cb_stopSpeedSampler == null)
				cb_stopSpeedSampler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopSpeedSampler);
			return cb_stopSpeedSampler;
		}

		/// <summary>
		/// Java-side entry for stopSpeedSampler.
		/// </summary>
		static void n_StopSpeedSampler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopSpeedSampler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='stopSpeedSampler' and count(parameter)=0]"
		[Register ("stopSpeedSampler", "()V", "GetStopSpeedSamplerHandler")]
		public virtual unsafe void StopSpeedSampler ()
		{
			const string __id = "stopSpeedSampler.()V";
		
			// Calls the Java stopSpeedSampler with no arguments and no return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_takeAlternateSpeedSample;
#pragma warning disable 0169
		static Delegate GetTakeAlternateSpeedSampleHandler ()
		{
			if (cb_takeAlternateSpeedSample == null)
				cb_takeAlternateSpeedSample = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TakeAlternateSpeedSample);
			return cb_takeAlternateSpeedSample;
		}

		/// <summary>
		/// Java-side entry for takeAlternateSpeedSample, resolved to the existing managed peer of
		/// the calling object.
		/// </summary>
		static void n_TakeAlternateSpeedSample (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TakeAlternateSpeedSample ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='takeAlternateSpeedSample' and count(parameter)=0]"
		[Register ("takeAlternateSpeedSample", "()V", "GetTakeAlternateSpeedSampleHandler")]
		public virtual unsafe void TakeAlternateSpeedSample ()
		{
			const string __id = "takeAlternateSpeedSample.()V";
		
			// Invokes the Java takeAlternateSpeedSample; any Java exception it throws is surfaced
			// to the managed caller by the JNI invocation layer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_taskTimedOut;
#pragma warning disable 0169
		static Delegate GetTaskTimedOutHandler ()
		{
			if (cb_taskTimedOut == null)
				cb_taskTimedOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TaskTimedOut);
			return cb_taskTimedOut;
		}

		/// <summary>
		/// Java-side entry for taskTimedOut, forwarding to the managed virtual method.
		/// </summary>
		static void n_TaskTimedOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTimedOut ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='taskTimedOut' and count(parameter)=0]"
		[Register ("taskTimedOut", "()V", "GetTaskTimedOutHandler")]
		public virtual unsafe void TaskTimedOut ()
		{
			const string __id = "taskTimedOut.()V";
		
			// Calls the Java taskTimedOut on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_updateProgress;
#pragma warning disable 0169
		static Delegate GetUpdateProgressHandler ()
		{
			if (cb_updateProgress == null)
				cb_updateProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateProgress);
			return cb_updateProgress;
		}

		/// <summary>
		/// Java-side entry for updateProgress. The peer lookup does not take the reference, so the
		/// calling frame still owns it.
		/// </summary>
		static void n_UpdateProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateProgress ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadTestTask']/method[@name='updateProgress' and count(parameter)=0]"
		[Register ("updateProgress", "()V", "GetUpdateProgressHandler")]
		public virtual unsafe void UpdateProgress ()
		{
			const string __id = "updateProgress.()V";
		
			// Invokes the Java updateProgress through the same cached-ID, runtime-type-aware path
			// as every other void method in this class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}

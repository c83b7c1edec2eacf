/*
 * Exposes a Java thread class and its nested progress class to .NET, so managed code can construct
 * them, call their methods and read or write their fields through JNI. Each bound member is looked
 * up by a name-and-signature string in a static JniPeerMembers table and invoked on the Java
 * object. Each overridable method has three more parts: a cached static delegate, a handler getter
 * named in its Register attribute, and an n_ callback. Java reaches the callback when a managed
 * subclass overrides the member; the callback finds the managed peer and calls the managed
 * virtual. The nested class keeps its own table and builds its constructor signature from the
 * enclosing type's JNI name.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread", DoNotGenerateAcw=true)]
	public class VideoDownloadThread : global::Java.Lang.Thread {

		/// <summary>
		/// Per-type cache of the Java class handle and member IDs, keyed by this JNI class name.
		/// Every accessor in the outer class resolves through it, so the string must match the Java
		/// class exactly or member lookups fail at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread", typeof (VideoDownloadThread));

		/// <summary>
		/// Raw JNI class handle resolved through the shared table; `new` hides the inherited Thread
		/// member, so code in this assembly gets this subclass's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes base-class binding code look up members on this
			// Java class rather than on java.lang.Thread.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, tells the binding runtime which Java class and managed type this
			// wrapper stands for, so it can tell a plain instance from one of a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected VideoDownloadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/constructor[@name='VideoDownloadThread' and count(parameter)=3 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload.VideoDownloadTestTask'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestTask;IJ)V", "")]
		public unsafe VideoDownloadThread (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestTask p0, int p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists before this managed peer, as when
			// the runtime activates a peer for a Java-created instance; returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three JNI argument slots in the order of the signature: object reference, int
				// (I), then long (J).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null task is sent as a null JNI reference instead of throwing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestTask;IJ)V", GetType (), __args);
				// Ownership of the returned local reference passes to this wrapper, which must
				// happen before the constructor finishes so callbacks can find the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a subclass, the Java constructor runs here after the object was only
				// allocated; it must follow SetHandle so any override Java calls during
				// construction resolves to this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestTask;IJ)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns, since only its raw handle is held
				// in the argument array.
				global::System.GC.KeepAlive (p0);
			}
		}

	/// <summary>
	/// Holds the delegate once created, so the function pointer handed to Java stays referenced by
	/// a static field.
	/// </summary>
	static Delegate cb_isCancelled;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on IsCancelled; the runtime calls it when registering native
	/// methods for a managed subclass that overrides isCancelled, creating the delegate only on
	/// first use.
	/// </summary>
	static Delegate GetIsCancelledHandler ()
	{
		if (cb_isCancelled == null)
			cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
		return cb_isCancelled;
	}

	/// <summary>
	/// Java-to-managed entry point; the this-reference belongs to the caller's JNI frame, hence
	/// DoNotTransfer.
	/// </summary>
	static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IsCancelled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Virtual so a managed subclass can override it; the base getter calls the Java isCancelled()Z
	/// method.
	/// </summary>
	public virtual unsafe bool IsCancelled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='isCancelled' and count(parameter)=0]"
		[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
		get {
			const string __id = "isCancelled.()Z";
			// No parameters, so the argument pointer is null.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate cb_getResults;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of getResults.
	/// </summary>
	static Delegate GetGetResultsHandler ()
	{
		if (cb_getResults == null)
			cb_getResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResults);
		return cb_getResults;
	}

	static IntPtr n_GetResults (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Hands Java a new local reference to the managed result; a null result becomes a zero
		// handle.
		return JNIEnv.ToLocalJniHandle (__this.Results);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult Results {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='getResults' and count(parameter)=0]"
		[Register ("getResults", "()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult;", "GetGetResultsHandler")]
		get {
			const string __id = "getResults.()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference; a null Java result yields null
			// here.
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getThreadNumber;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of getThreadNumber.
	/// </summary>
	static Delegate GetGetThreadNumberHandler ()
	{
		if (cb_getThreadNumber == null)
			cb_getThreadNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThreadNumber);
		return cb_getThreadNumber;
	}

	static int n_GetThreadNumber (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Forwards to the managed property, which for a non-overriding type calls straight back
		// into Java.
		return __this.ThreadNumber;
	}
#pragma warning restore 0169

	public virtual unsafe int ThreadNumber {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='getThreadNumber' and count(parameter)=0]"
		[Register ("getThreadNumber", "()I", "GetGetThreadNumberHandler")]
		get {
			const string __id = "getThreadNumber.()I";
			// Int32 call matches the Java int return type (I).
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	static Delegate cb_getTotalDataTransferred;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of getTotalDataTransferred.
	/// </summary>
	static Delegate GetGetTotalDataTransferredHandler ()
	{
		if (cb_getTotalDataTransferred == null)
			cb_getTotalDataTransferred = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTotalDataTransferred);
		return cb_getTotalDataTransferred;
	}

	static long n_GetTotalDataTransferred (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TotalDataTransferred;
	}
#pragma warning restore 0169

	public virtual unsafe long TotalDataTransferred {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='getTotalDataTransferred' and count(parameter)=0]"
		[Register ("getTotalDataTransferred", "()J", "GetGetTotalDataTransferredHandler")]
		get {
			const string __id = "getTotalDataTransferred.()J";
			// Int64 call matches the Java long return type (J), so large byte counts are not
			// truncated.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}
	}

	static Delegate cb_addVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of addVirtualVideoDownload.
	/// </summary>
	static Delegate GetAddVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_Handler ()
	{
		if (cb_addVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_ == null)
			cb_addVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_);
		return cb_addVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_;
	}

	static void n_AddVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the incoming argument without taking ownership; the Java caller still owns that
		// local reference.
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VirtualVideoDownload p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VirtualVideoDownload> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddVirtualVideoDownload (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='addVirtualVideoDownload' and count(parameter)=1 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload.VirtualVideoDownload']]"
	[Register ("addVirtualVideoDownload", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VirtualVideoDownload;)V", "GetAddVirtualVideoDownload_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VirtualVideoDownload_Handler")]
	public virtual unsafe void AddVirtualVideoDownload (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VirtualVideoDownload p0)
	{
		const string __id = "addVirtualVideoDownload.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VirtualVideoDownload;)V";
		try {
			// One argument slot for the single object parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps p0 alive until Java has used its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_cancel;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of cancel.
	/// </summary>
	static Delegate GetCancelHandler ()
	{
		if (cb_cancel == null)
			cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
		return cb_cancel;
	}

	static void n_Cancel (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Cancel ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='cancel' and count(parameter)=0]"
	[Register ("cancel", "()V", "GetCancelHandler")]
	public virtual unsafe void Cancel ()
	{
		const string __id = "cancel.()V";
		// Parameterless void call on the Java cancel method.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate cb_checkTestTechnology;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of checkTestTechnology.
	/// </summary>
	static Delegate GetCheckTestTechnologyHandler ()
	{
		if (cb_checkTestTechnology == null)
			cb_checkTestTechnology = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckTestTechnology);
		return cb_checkTestTechnology;
	}

	static void n_CheckTestTechnology (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.CheckTestTechnology ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='checkTestTechnology' and count(parameter)=0]"
	[Register ("checkTestTechnology", "()V", "GetCheckTestTechnologyHandler")]
	public virtual unsafe void CheckTestTechnology ()
	{
		const string __id = "checkTestTechnology.()V";
		// Parameterless void call on the Java checkTestTechnology method.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate cb_downloadProgressAtTime_J;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of downloadProgressAtTime; its
	/// signature carries the long argument.
	/// </summary>
	static Delegate GetDownloadProgressAtTime_JHandler ()
	{
		if (cb_downloadProgressAtTime_J == null)
			cb_downloadProgressAtTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_DownloadProgressAtTime_J);
		return cb_downloadProgressAtTime_J;
	}

	/// <summary>
	/// The long argument arrives as a primitive, so only the this-reference needs converting.
	/// </summary>
	static IntPtr n_DownloadProgressAtTime_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns a fresh local reference to the managed override's result for Java to own.
		return JNIEnv.ToLocalJniHandle (__this.DownloadProgressAtTime (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='downloadProgressAtTime' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("downloadProgressAtTime", "(J)Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread$DownloadProgress;", "GetDownloadProgressAtTime_JHandler")]
	public virtual unsafe global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress DownloadProgressAtTime (long p0)
	{
		const string __id = "downloadProgressAtTime.(J)Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread$DownloadProgress;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The long is passed by value in the single slot, matching the (J) signature.
		__args [0] = new JniArgumentValue (p0);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// Wraps the returned nested-class object and takes its local reference; a null Java result
		// yields null.
		return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_durationExpired;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of durationExpired.
	/// </summary>
	static Delegate GetDurationExpiredHandler ()
	{
		if (cb_durationExpired == null)
			cb_durationExpired = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DurationExpired);
		return cb_durationExpired;
	}

	static void n_DurationExpired (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.DurationExpired ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='durationExpired' and count(parameter)=0]"
	[Register ("durationExpired", "()V", "GetDurationExpiredHandler")]
	public virtual unsafe void DurationExpired ()
	{
		const string __id = "durationExpired.()V";
		// Parameterless void call on the Java durationExpired method.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate cb_killDurationHandler;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the callback delegate for overrides of killDurationHandler.
	/// </summary>
	static Delegate GetKillDurationHandlerHandler ()
	{
		if (cb_killDurationHandler == null)
			cb_killDurationHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillDurationHandler);
		return cb_killDurationHandler;
	}

	static void n_KillDurationHandler (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.KillDurationHandler ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/method[@name='killDurationHandler' and count(parameter)=0]"
	[Register ("killDurationHandler", "()V", "GetKillDurationHandlerHandler")]
	public virtual unsafe void KillDurationHandler ()
	{
		const string __id = "killDurationHandler.()V";
		// Parameterless void call on the Java killDurationHandler method.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/field[@name='mDurationHandler']"
		[Register ("mDurationHandler")]
		public Android.OS.Handler MDurationHandler
		{
			get {
				// Field ID string is name plus JNI type; it reads the Java field directly, without
				// any Java getter.
				const string __id = "mDurationHandler.Landroid/os/Handler;";
		
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Takes ownership of the local reference from the field read; a null field yields
				// null.
				return global::Java.Lang.Object.GetObject<Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDurationHandler.Landroid/os/Handler;";
		
				// Converts the managed handler to a temporary local reference for the field write;
				// null becomes a zero handle, which stores a null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference, so the temporary local one is released
					// here even if the write throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/field[@name='mDurationRunnable']"
		[Register ("mDurationRunnable")]
		public Java.Lang.IRunnable MDurationRunnable
		{
			get {
				// Field access for the Runnable-typed Java field, read and written directly.
				const string __id = "mDurationRunnable.Ljava/lang/Runnable;";
		
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the stored object as the IRunnable interface binding.
				return global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDurationRunnable.Ljava/lang/Runnable;";
		
				// Temporary local reference used only for the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released in finally so a failed write does not leak a local reference slot.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/class[@name='DownloadProgress']"
		[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread$DownloadProgress", DoNotGenerateAcw=true)]
		public class DownloadProgress : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/class[@name='DownloadProgress']/field[@name='bytes']"
			[Register ("bytes")]
			public int Bytes
			{
				get {
					// Reads the Java int field bytes through the nested class's own table.
					const string __id = "bytes.I";
			
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "bytes.I";
			
					// Writes straight to the Java field; no range check is applied on the managed
					// side.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/class[@name='DownloadProgress']/field[@name='time']"
			[Register ("time")]
			public int Time
			{
				get {
					// Reads the Java int field time.
					const string __id = "time.I";
			
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "time.I";
			
					// Writes the Java int field time directly.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Table for the nested Java class; accessors inside this class resolve _members to
			/// this field, because it shadows the outer class's table of the same name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread$DownloadProgress", typeof (DownloadProgress));

			/// <summary>
			/// JNI handle of the nested Java class, hiding the inherited Object member.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes base binding code look up members on the nested Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class this nested wrapper stands for, used with ThresholdType to spot
				// managed subclasses.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer controls ownership of the reference.
			/// </summary>
			protected DownloadProgress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload']/class[@name='VideoDownloadThread']/class[@name='DownloadProgress']/constructor[@name='DownloadProgress' and count(parameter)=3 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload.VideoDownloadThread'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;II)V", "")]
			public unsafe DownloadProgress (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread __self, int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built from the declaring type's JNI name; for DownloadProgress itself that is
				// VideoDownloadThread, which gives
				// (Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;II)V,
				// matching the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V";
				// The signature string is built before this check but used only after it; an
				// existing Java object skips creation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The enclosing thread instance goes first in the signature, before the two
					// int values.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (p0);
					__args [2] = new JniArgumentValue (p1);
					// Same allocation step as the outer constructor, using the computed signature.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the enclosing instance alive until its handle has been used by the JNI
					// calls.
					global::System.GC.KeepAlive (__self);
				}
			}

		}
	}
}

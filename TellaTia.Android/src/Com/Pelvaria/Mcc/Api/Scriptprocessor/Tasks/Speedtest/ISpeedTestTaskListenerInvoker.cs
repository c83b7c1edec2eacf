/*
 * Bridges a Java object that implements the speed-test listener interface into managed code, in
 * both directions. Managed callers use the public methods. Each one looks up a JNI method ID on
 * the object's runtime class the first time, packs its arguments into a stack-allocated JValue
 * buffer and calls the Java method through CallVoidMethod. In the other direction, each static
 * Get...Handler builds and caches a delegate around an n_ method, which turns raw JNI handles back
 * into managed objects and calls the matching interface method. Every outgoing call depends on the
 * global class reference taken in the constructor, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest {

	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTaskListener", DoNotGenerateAcw=true)]
	internal partial class ISpeedTestTaskListenerInvoker : global::Java.Lang.Object, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface.
		/// The constructor creates it, every method-ID lookup in this class uses it, and Dispose
		/// deletes it and sets it back to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class handle of the Java listener interface itself, read from _members. Validate
		/// tests incoming handles against it, whereas class_ref is the concrete class of one
		/// particular object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the single static _members table, which every instance
		/// of this invoker shares.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class to the base as the threshold class. After Dispose
		/// this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type as passed where
		/// _members is created at the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a raw JNI handle to a managed ISpeedTestTaskListener through
		/// Java.Lang.Object.GetObject. The transfer value says whether the caller's reference is
		/// handed over or stays with the caller.
		/// </summary>
		public static ISpeedTestTaskListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISpeedTestTaskListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor call, so the check happens before the
		/// Java.Lang.Object base takes the handle. A handle whose object does not implement the
		/// interface is rejected with an InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.pelvaria.mcc.api.scriptprocessor.tasks.speedtest.SpeedTestTaskListener"));
			}
			// Returned unchanged on success so it can flow straight into the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference first and then lets the base dispose the peer
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// This check, together with the reset below, makes a second Dispose harmless, because
			// that call finds IntPtr.Zero and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last. The public methods need both class_ref and Handle, so they
			// must not be called once the invoker is disposed.
			base.Dispose (disposing);
		}

 		/// <summary>
 		/// Validate(handle) is evaluated before base construction, so an object of the wrong class
 		/// never becomes a peer. By the time the body runs, Handle refers to the Java listener.
 		/// </summary>
 		public ISpeedTestTaskListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets later calls made from other frames or
			// threads keep using the class.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped once the global one exists, so constructing many
			// invokers does not fill the local-reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the downloadTaskComplete entry point. It is static because the n_
		/// method it wraps is static and shared by all instances.
		/// </summary>
		static Delegate cb_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		/// <summary>
		/// Method ID for downloadTaskComplete, kept per instance. It stays IntPtr.Zero until the
		/// first outgoing call looks it up on this instance's class_ref.
		/// </summary>
		IntPtr id_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and returns the cached one afterwards. There is no
		/// lock, so concurrent first calls may each create one, but both wrap the same static
		/// method.
		/// </summary>
		static Delegate GetDownloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. jnienv and native__this identify the calling
		/// environment and the Java object, and native_p0 carries the result argument.
		/// </summary>
		static void n_DownloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object behind native__this. DoNotTransfer leaves ownership of the
			// incoming reference with the JNI caller, and the ! only quiets nullability analysis
			// without adding a runtime check.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is nullable and is forwarded without a check, so implementations must accept a
			// null result.
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so the call reaches whichever managed object
			// GetObject returned for native__this, which need not be an invoker.
			__this.DownloadTaskComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing call from managed code to the Java listener's downloadTaskComplete.
		/// </summary>
		public unsafe void DownloadTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0)
		{
			// The lookup happens once per instance. The name and the JNI signature string must
			// match the Java declaration exactly, or GetMethodID fails.
			if (id_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == IntPtr.Zero)
				id_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNIEnv.GetMethodID (class_ref, "downloadTaskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V");
			// One JValue slot per Java parameter. The buffer lives on the stack for this call
			// only, so nothing has to be freed.
			JValue* __args = stackalloc JValue [1];
			// Wraps p0 as the single object argument for the JNI call.
			__args [0] = new JValue (p0); 
			// CallVoidMethod dispatches virtually on the object's Java class. The signature ends
			// in V, so no value comes back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_downloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for the downloadTaskError entry point, which carries two object arguments
		/// instead of one.
		/// </summary>
		static Delegate cb_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		/// <summary>
		/// Method ID for downloadTaskError, filled on first outgoing call and then reused by this
		/// instance.
		/// </summary>
		IntPtr id_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the completion handler, but the delegate type's parameter list has
		/// room for two incoming handles.
		/// </summary>
		static Delegate GetDownloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Receives the exception handle in native_p0 and the result handle in native_p1, in the
		/// order the Java signature declares them.
		/// </summary>
		static void n_DownloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception is wrapped as a Java.Lang.Exception peer and passed along as an
			// ordinary argument. It is not thrown here.
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Argument order is preserved, so an implementation receives the exception first and
			// the result second.
			__this.DownloadTaskError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an exception together with the download result to Java. Either argument may be
		/// null, and each becomes one slot of the JValue buffer.
		/// </summary>
		public unsafe void DownloadTaskError (global::Java.Lang.Exception? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p1)
		{
			if (id_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == IntPtr.Zero)
				id_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNIEnv.GetMethodID (class_ref, "downloadTaskError", "(Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V");
			// Two slots: index 0 holds the exception and index 1 the result. Swapping them would
			// hand Java arguments whose types disagree with the signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0); 
			__args [1] = new JValue (p1); 
			// Both arguments are read from the buffer during this call, which is why stack
			// allocation is enough.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_downloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for downloadTaskProgressUpdated, which has the same single-argument
		/// layout as downloadTaskComplete.
		/// </summary>
		static Delegate cb_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		/// <summary>
		/// Method ID for downloadTaskProgressUpdated, cached on this instance after the first
		/// progress call.
		/// </summary>
		IntPtr id_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		static Delegate GetDownloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Entry point for progress reports from Java. Every report wraps its result handle afresh
		/// through GetObject before dispatch.
		/// </summary>
		static void n_DownloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTaskProgressUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// With many progress updates, each one costs a CallVoidMethod, but only the first also
		/// pays for GetMethodID.
		/// </summary>
		public unsafe void DownloadTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0)
		{
			if (id_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == IntPtr.Zero)
				id_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNIEnv.GetMethodID (class_ref, "downloadTaskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_downloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for downloadTaskStarted, a callback with no arguments.
		/// </summary>
		static Delegate cb_downloadTaskStarted;
		/// <summary>
		/// Method ID for downloadTaskStarted. Its ()V signature takes nothing and returns nothing.
		/// </summary>
		IntPtr id_downloadTaskStarted;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type here takes only the environment and the target object, matching
		/// n_DownloadTaskStarted.
		/// </summary>
		static Delegate GetDownloadTaskStartedHandler ()
		{
			if (cb_downloadTaskStarted == null)
				cb_downloadTaskStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DownloadTaskStarted);
			return cb_downloadTaskStarted;
		}

		/// <summary>
		/// Only the target object arrives, so there is nothing to wrap apart from native__this.
		/// </summary>
		static void n_DownloadTaskStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadTaskStarted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Needs no JValue buffer, which is why this method, unlike the ones with arguments, is not
		/// marked unsafe.
		/// </summary>
		public void DownloadTaskStarted ()
		{
			if (id_downloadTaskStarted == IntPtr.Zero)
				id_downloadTaskStarted = JNIEnv.GetMethodID (class_ref, "downloadTaskStarted", "()V");
			// Uses the CallVoidMethod form without an argument array, matching the empty parameter
			// list.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_downloadTaskStarted);
		}

		/// <summary>
		/// Delegate cache for downloadTaskTimedOut, which carries a single result argument like the
		/// completion callback.
		/// </summary>
		static Delegate cb_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		IntPtr id_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		static Delegate GetDownloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Java-side timeout reports enter here, and their result handle is wrapped before the
		/// interface call.
		/// </summary>
		static void n_DownloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTaskTimedOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports a timed-out download to Java along with its result object. A null result is
		/// passed through as given.
		/// </summary>
		public unsafe void DownloadTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0)
		{
			if (id_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == IntPtr.Zero)
				id_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNIEnv.GetMethodID (class_ref, "downloadTaskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_downloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_, __args);
		}

		/// <summary>
		/// The ping callbacks repeat the download layout, with PingTestResult in place of
		/// DownloadTestResult. Only the type names and the Java method names differ.
		/// </summary>
		static Delegate cb_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		/// <summary>
		/// Method ID for pingTaskComplete, kept per instance like the download IDs.
		/// </summary>
		IntPtr id_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
#pragma warning disable 0169
		static Delegate GetPingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler ()
		{
			if (cb_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == null)
				cb_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_);
			return cb_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		}

		/// <summary>
		/// Entry point for ping completion from Java. The result is resolved as a ping result, not
		/// a download result.
		/// </summary>
		static void n_PingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PingTaskComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing ping completion. The signature string names the ping result class, so passing a
		/// mismatched object would conflict with the lookup below.
		/// </summary>
		public unsafe void PingTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0)
		{
			if (id_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == IntPtr.Zero)
				id_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNIEnv.GetMethodID (class_ref, "pingTaskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for pingTaskError, the two-argument exception-plus-result form.
		/// </summary>
		static Delegate cb_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		IntPtr id_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
#pragma warning disable 0169
		static Delegate GetPingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler ()
		{
			if (cb_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == null)
				cb_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_);
			return cb_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		}

		/// <summary>
		/// Wraps the exception from native_p0 and the ping result from native_p1, keeping their
		/// order.
		/// </summary>
		static void n_PingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PingTaskError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an exception and a ping result to Java, filling slot 0 and slot 1 of the buffer in
		/// signature order.
		/// </summary>
		public unsafe void PingTaskError (global::Java.Lang.Exception? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p1)
		{
			if (id_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == IntPtr.Zero)
				id_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNIEnv.GetMethodID (class_ref, "pingTaskError", "(Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V");
			// Two slots, matching the two object parameters of the pingTaskError signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0); 
			__args [1] = new JValue (p1); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for pingTaskProgressUpdated.
		/// </summary>
		static Delegate cb_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		IntPtr id_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
#pragma warning disable 0169
		static Delegate GetPingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler ()
		{
			if (cb_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == null)
				cb_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_);
			return cb_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		}

		/// <summary>
		/// Dispatches incoming ping progress to the managed listener with the wrapped
		/// PingTestResult.
		/// </summary>
		static void n_PingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PingTaskProgressUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing ping progress. After the first call only CallVoidMethod remains per update.
		/// </summary>
		public unsafe void PingTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0)
		{
			if (id_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == IntPtr.Zero)
				id_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNIEnv.GetMethodID (class_ref, "pingTaskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for the argument-free pingTaskStarted callback.
		/// </summary>
		static Delegate cb_pingTaskStarted;
		IntPtr id_pingTaskStarted;
#pragma warning disable 0169
		static Delegate GetPingTaskStartedHandler ()
		{
			if (cb_pingTaskStarted == null)
				cb_pingTaskStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PingTaskStarted);
			return cb_pingTaskStarted;
		}

		/// <summary>
		/// Carries no payload, so only native__this is resolved.
		/// </summary>
		static void n_PingTaskStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PingTaskStarted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()V form, with no JValue buffer.
		/// </summary>
		public void PingTaskStarted ()
		{
			if (id_pingTaskStarted == IntPtr.Zero)
				id_pingTaskStarted = JNIEnv.GetMethodID (class_ref, "pingTaskStarted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pingTaskStarted);
		}

		/// <summary>
		/// Delegate cache for pingTaskTimedOut.
		/// </summary>
		static Delegate cb_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		IntPtr id_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
#pragma warning disable 0169
		static Delegate GetPingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler ()
		{
			if (cb_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == null)
				cb_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_);
			return cb_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		}

		/// <summary>
		/// Entry point for ping timeouts. The ping result handle is wrapped with DoNotTransfer like
		/// every other argument here.
		/// </summary>
		static void n_PingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PingTaskTimedOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a ping timeout and its result object to Java.
		/// </summary>
		public unsafe void PingTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0)
		{
			if (id_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == IntPtr.Zero)
				id_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNIEnv.GetMethodID (class_ref, "pingTaskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for speedTestTaskFinished, the only callback here that is not tied to a
		/// download, ping or upload sub-test.
		/// </summary>
		static Delegate cb_speedTestTaskFinished;
		/// <summary>
		/// Method ID for speedTestTaskFinished, looked up on first use with the ()V signature.
		/// </summary>
		IntPtr id_speedTestTaskFinished;
#pragma warning disable 0169
		static Delegate GetSpeedTestTaskFinishedHandler ()
		{
			if (cb_speedTestTaskFinished == null)
				cb_speedTestTaskFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SpeedTestTaskFinished);
			return cb_speedTestTaskFinished;
		}

		/// <summary>
		/// Takes no result argument, so only the target object is resolved before dispatch.
		/// </summary>
		static void n_SpeedTestTaskFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SpeedTestTaskFinished ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signals Java with no arguments, so no buffer is needed and the method is not unsafe.
		/// </summary>
		public void SpeedTestTaskFinished ()
		{
			if (id_speedTestTaskFinished == IntPtr.Zero)
				id_speedTestTaskFinished = JNIEnv.GetMethodID (class_ref, "speedTestTaskFinished", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_speedTestTaskFinished);
		}

		/// <summary>
		/// The upload callbacks repeat the same layout again, with UploadTestResult as the result
		/// type.
		/// </summary>
		static Delegate cb_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		IntPtr id_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
#pragma warning disable 0169
		static Delegate GetUploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler ()
		{
			if (cb_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == null)
				cb_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_);
			return cb_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		}

		/// <summary>
		/// Entry point for upload completion from Java. It wraps the UploadTestResult handle before
		/// the interface call.
		/// </summary>
		static void n_UploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UploadTaskComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing upload completion. The signature string refers to the upload result class.
		/// </summary>
		public unsafe void UploadTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0)
		{
			if (id_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == IntPtr.Zero)
				id_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNIEnv.GetMethodID (class_ref, "uploadTaskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_uploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for uploadTaskError, the two-argument form.
		/// </summary>
		static Delegate cb_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		IntPtr id_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
#pragma warning disable 0169
		static Delegate GetUploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler ()
		{
			if (cb_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == null)
				cb_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_);
			return cb_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		}

		/// <summary>
		/// The exception arrives in native_p0 and the upload result in native_p1.
		/// </summary>
		static void n_UploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UploadTaskError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an exception and an upload result to Java in signature order, with the exception
		/// first.
		/// </summary>
		public unsafe void UploadTaskError (global::Java.Lang.Exception? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p1)
		{
			if (id_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == IntPtr.Zero)
				id_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNIEnv.GetMethodID (class_ref, "uploadTaskError", "(Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V");
			// Two slots, for the exception and the result.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0); 
			__args [1] = new JValue (p1); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_uploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for uploadTaskProgressUpdated.
		/// </summary>
		static Delegate cb_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		IntPtr id_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
#pragma warning disable 0169
		static Delegate GetUploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler ()
		{
			if (cb_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == null)
				cb_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_);
			return cb_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		}

		/// <summary>
		/// Dispatches incoming upload progress with the wrapped UploadTestResult.
		/// </summary>
		static void n_UploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UploadTaskProgressUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing upload progress. The method ID is cached per instance after the first report.
		/// </summary>
		public unsafe void UploadTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0)
		{
			if (id_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == IntPtr.Zero)
				id_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNIEnv.GetMethodID (class_ref, "uploadTaskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_uploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_, __args);
		}

		/// <summary>
		/// Delegate cache for the argument-free uploadTaskStarted callback.
		/// </summary>
		static Delegate cb_uploadTaskStarted;
		IntPtr id_uploadTaskStarted;
#pragma warning disable 0169
		static Delegate GetUploadTaskStartedHandler ()
		{
			if (cb_uploadTaskStarted == null)
				cb_uploadTaskStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UploadTaskStarted);
			return cb_uploadTaskStarted;
		}

		/// <summary>
		/// Only the target object is resolved, since this callback has no payload.
		/// </summary>
		static void n_UploadTaskStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UploadTaskStarted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The ()V form, called without a JValue buffer.
		/// </summary>
		public void UploadTaskStarted ()
		{
			if (id_uploadTaskStarted == IntPtr.Zero)
				id_uploadTaskStarted = JNIEnv.GetMethodID (class_ref, "uploadTaskStarted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_uploadTaskStarted);
		}

		/// <summary>
		/// Delegate cache for uploadTaskTimedOut.
		/// </summary>
		static Delegate cb_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		IntPtr id_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
#pragma warning disable 0169
		static Delegate GetUploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler ()
		{
			if (cb_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == null)
				cb_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_);
			return cb_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		}

		/// <summary>
		/// Entry point for upload timeouts from Java, wrapping the result handle before dispatch.
		/// </summary>
		static void n_UploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UploadTaskTimedOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards an upload timeout and its result object to Java, using the same single-argument
		/// pattern as the other result callbacks.
		/// </summary>
		public unsafe void UploadTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0)
		{
			if (id_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == IntPtr.Zero)
				id_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNIEnv.GetMethodID (class_ref, "uploadTaskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0); 
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_uploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_, __args);
		}

		/// <summary>
		/// Static peer-member table that binds the JNI name of the Java interface to this invoker
		/// type. java_class_ref, JniPeerMembers and ThresholdType all read it. Static field
		/// initializers run before any static member is used, so its place at the end of the class
		/// does not matter.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTaskListener", typeof (ISpeedTestTaskListenerInvoker));
	}
}

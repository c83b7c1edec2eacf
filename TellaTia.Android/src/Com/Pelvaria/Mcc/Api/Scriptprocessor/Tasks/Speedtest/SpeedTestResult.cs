/*
 * Wraps the Java class SpeedTestResult, a subclass of TestResult, as a managed object. It exposes
 * three nullable properties for the download, ping and upload results. Each getter and setter
 * calls the matching Java accessor through JNI, using the static _members table. Each n_ method is
 * the route in the other direction: Java calls it, and it runs the managed property on the wrapper
 * for the Java object. The Get…Handler methods that the Register attributes name create and cache
 * the delegates for those n_ methods.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest
{
	[global::Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestResult", DoNotGenerateAcw=true)]
	public class SpeedTestResult : TestResult {

		/// <summary>
		/// Hides the base class_ref so that code using this type gets the JNI class handle of
		/// SpeedTestResult and not the handle of TestResult.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference it is given or leaves it with the caller.
		/// </summary>
		protected SpeedTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "()V", "")]
		public unsafe SpeedTestResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime builds this wrapper for an existing
			// Java object; creating a second Java object would then be wrong, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass can be created as its own Java type
			// and not always as SpeedTestResult.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, because that call runs the Java
			// no-argument constructor on this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the getter callback delegate; it stays null until Java first asks for the handler.
		/// </summary>
		static Delegate? cb_getDownloadTestResult;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the cached one after that; the
		/// Register attribute on the DownloadTestResult getter names this method.
		/// </summary>
		static Delegate GetGetDownloadTestResultHandler ()
		{
			if (cb_getDownloadTestResult == null)
				cb_getDownloadTestResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadTestResult);
			return cb_getDownloadTestResult;
		}

		/// <summary>
		/// Finds the managed wrapper for native__this without taking ownership, because the Java
		/// caller still owns that reference. It reads the property, which may be a managed
		/// override, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_GetDownloadTestResult (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DownloadTestResult);
		}
#pragma warning restore 0169

		static Delegate? cb_setDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
#pragma warning disable 0169
		static Delegate GetSetDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler ()
		{
			if (cb_setDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ == null)
				cb_setDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_);
			return cb_setDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller, so both are wrapped with DoNotTransfer;
		/// the assignment then runs the managed setter.
		/// </summary>
		static void n_SetDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTestResult = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the download result held by the Java object; the value can be null.
		/// </summary>
		public virtual unsafe global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? DownloadTestResult {
			[Register ("getDownloadTestResult", "()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;", "GetGetDownloadTestResultHandler")]
			get {
				// The key joins the Java method name and its JNI signature; _members uses it to
				// resolve and cache the method ID.
				const string __id = "getDownloadTestResult.()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The call returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper, so it is not released here.
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDownloadTestResult", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetSetDownloadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler")]
			set {
				const string __id = "setDownloadTestResult.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero, which Java receives as null.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
				} finally {
					// Keeps value reachable until the Java call has returned, so that its handle
					// stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the ping getter delegate, in the same way as the download callbacks above.
		/// </summary>
		static Delegate? cb_getPingTestResult;
#pragma warning disable 0169
		static Delegate GetGetPingTestResultHandler ()
		{
			if (cb_getPingTestResult == null)
				cb_getPingTestResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPingTestResult);
			return cb_getPingTestResult;
		}

		/// <summary>
		/// Runs when Java calls getPingTestResult on an object with a managed peer; it reads the
		/// managed property and returns a new local reference.
		/// </summary>
		static IntPtr n_GetPingTestResult (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PingTestResult);
		}
#pragma warning restore 0169

		static Delegate? cb_setPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
#pragma warning disable 0169
		static Delegate GetSetPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler ()
		{
			if (cb_setPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ == null)
				cb_setPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_);
			return cb_setPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_;
		}

		/// <summary>
		/// Wraps the instance and the argument without taking ownership, then assigns the argument
		/// through the managed setter.
		/// </summary>
		static void n_SetPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PingTestResult = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ping result accessor; it follows the same JNI call, null and ownership rules as
		/// DownloadTestResult.
		/// </summary>
		public virtual unsafe global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? PingTestResult {
			[Register ("getPingTestResult", "()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;", "GetGetPingTestResultHandler")]
			get {
				const string __id = "getPingTestResult.()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPingTestResult", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V", "GetSetPingTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler")]
			set {
				const string __id = "setPingTestResult.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the upload getter delegate until it is first requested.
		/// </summary>
		static Delegate? cb_getUploadTestResult;
#pragma warning disable 0169
		static Delegate GetGetUploadTestResultHandler ()
		{
			if (cb_getUploadTestResult == null)
				cb_getUploadTestResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUploadTestResult);
			return cb_getUploadTestResult;
		}

		/// <summary>
		/// Returns the managed UploadTestResult to the Java caller as a fresh local reference.
		/// </summary>
		static IntPtr n_GetUploadTestResult (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UploadTestResult);
		}
#pragma warning restore 0169

		static Delegate? cb_setUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
#pragma warning disable 0169
		static Delegate GetSetUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler ()
		{
			if (cb_setUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ == null)
				cb_setUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_);
			return cb_setUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_;
		}

		/// <summary>
		/// Java owns both handles, so neither wrapper takes ownership before the setter runs.
		/// </summary>
		static void n_SetUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.SpeedTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UploadTestResult = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Upload result accessor; it follows the same pattern as DownloadTestResult.
		/// </summary>
		public virtual unsafe global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? UploadTestResult {
			[Register ("getUploadTestResult", "()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;", "GetGetUploadTestResultHandler")]
			get {
				const string __id = "getUploadTestResult.()Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUploadTestResult", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V", "GetSetUploadTestResult_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler")]
			set {
				const string __id = "setUploadTestResult.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The one member table that every property, constructor and threshold override reads; it
		/// is keyed by the Java class name and the managed type, and it caches the class and method
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestResult", typeof (SpeedTestResult));
	}
}

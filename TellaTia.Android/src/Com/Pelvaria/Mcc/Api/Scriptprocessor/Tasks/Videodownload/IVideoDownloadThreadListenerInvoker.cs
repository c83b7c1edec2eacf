/*
 * Wraps a Java object that implements the video-download-thread listener interface, so .NET code
 * can call it and Java can call back into .NET. The constructor checks the handle's Java type and
 * keeps a global reference to its concrete class. Each public method looks up its Java method ID
 * on that class the first time it is used, converts any string or list arguments into temporary
 * JNI local references, calls the Java method and then frees those references. In the other
 * direction, the static n_ methods are the native entry points that Java invokes: each turns raw
 * JNI handles into managed objects and calls the matching method on the managed listener behind
 * the Java "this". The Get...Handler methods build, and cache in static fields, the delegates that
 * bind those entry points.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to create a Java wrapper class for this type. It
	/// only wraps Java objects that already implement the named interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThreadListener", DoNotGenerateAcw=true)]
	internal class IVideoDownloadThreadListenerInvoker : global::Java.Lang.Object, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener {

		/// <summary>
		/// One peer-member table per type, keyed by the Java interface name and shared by every
		/// instance. java_class_ref reads the interface's class handle from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThreadListener", typeof (IVideoDownloadThreadListenerInvoker));

		/// <summary>
		/// Handle of the interface class, not of any implementing class. Validate uses it for the
		/// instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, owned by this
		/// instance. Every method-ID lookup below uses it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class held in class_ref to the base Object, rather than the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a JNI handle to a managed IVideoDownloadThreadListener. transfer decides
		/// whether ownership of the handle passes to the returned object. A null handle yields
		/// null.
		/// </summary>
		public static global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument of the constructor, so it executes before the base
		/// Object takes the handle. A handle whose object does not implement the Java interface
		/// throws InvalidCastException, and the message names the actual class found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pelvaria.mcc.api.scriptprocessor.tasks.videodownload.VideoDownloadThreadListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when it is non-zero, then zeroes it. A second
		/// Dispose therefore does not delete the same reference twice. The base is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid inside the current JNI
		/// frame. It is promoted to a global reference so later calls can use it, and the local one
		/// is deleted at once so it does not take up a slot in the local reference table.
		/// </summary>
		public IVideoDownloadThreadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Delegate for the progress entry point, created on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate? cb_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ;
		/// <summary>
		/// Returns the delegate the runtime binds to the Java native method. The cast names the
		/// native shape: _JniMarshal_PPLJJ_V matches the n_ method's parameters, which are two
		/// pointers (env and this), one reference and two longs, with a void return.
		/// </summary>
		static Delegate GetVideoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJHandler ()
		{
			if (cb_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ == null)
				cb_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_V) n_VideoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ);
			return cb_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ;
		}

		/// <summary>
		/// Called from Java. native__this is resolved to the managed listener with DoNotTransfer,
		/// because the JNI caller still owns the reference. The null-forgiving operator assumes a
		/// peer is found. p0 may resolve to null, and the longs pass through unchanged.
		/// </summary>
		static void n_VideoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideoDownloadThreadDownloadProgressUpdated (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Per-instance cache of the Java method ID, which stays zero until the first outgoing
		/// call.
		/// </summary>
		IntPtr id_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ;
#pragma warning restore 0169
		/// <summary>
		/// On first use, looks up the method on class_ref by name and by the signature
		/// "(L…VideoDownloadThread;JJ)V", meaning one object and two longs, returning void. The
		/// three arguments are then placed on the stack in declaration order and the Java method is
		/// invoked. Nothing here allocates JNI references, so there is nothing to free afterwards.
		/// </summary>
		public unsafe void VideoDownloadThreadDownloadProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, long p1, long p2)
		{
			if (id_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ == IntPtr.Zero)
				id_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ = JNIEnv.GetMethodID (class_ref, "videoDownloadThreadDownloadProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;JJ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_videoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJ, __args);
		}

		/// <summary>
		/// Cached delegate for the finished entry point, shared by all instances.
		/// </summary>
		static Delegate? cb_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_;
		/// <summary>
		/// _JniMarshal_PPLLIJJLL_V matches this entry point's parameters: env and this, then two
		/// references, an int, two longs and two more references.
		/// </summary>
		static Delegate GetVideoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_ == null)
				cb_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIJJLL_V) n_VideoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_);
			return cb_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Called from Java. The string handle is read with GetString, and each ArrayList handle is
		/// wrapped as a typed JavaList, all with DoNotTransfer, because the caller keeps ownership
		/// of those references. A null handle gives a null argument.
		/// </summary>
		static void n_VideoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3, long p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>? p5 = global::Android.Runtime.JavaList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>? p6 = global::Android.Runtime.JavaList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.VideoDownloadThreadFinished (p0, p1, p2, p3, p4, p5, p6);
		}

#pragma warning disable 0169
		/// <summary>
		/// Per-instance cache of the finished method ID.
		/// </summary>
		IntPtr id_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_;
#pragma warning restore 0169
		public unsafe void VideoDownloadThreadFinished (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, int p2, long p3, long p4, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>? p5, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>? p6)
		{
			if (id_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "videoDownloadThreadFinished", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;IJJLjava/util/ArrayList;Ljava/util/ArrayList;)V");
			// The string and both lists become new JNI local references before the call. Each one
			// is deleted after the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p5 = global::Android.Runtime.JavaList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>.ToLocalJniHandle (p5);
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>.ToLocalJniHandle (p6);
			// Seven slots, filled in the same order as the JNI signature. p0 is passed directly
			// because it already wraps a Java object.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			JNIEnv.CallVoidMethod  (Handle, id_videoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_, __args);
			// Freeing the three local references matters when this method is called many times
			// within one native frame, for example from a loop, because otherwise the local
			// reference table fills up.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
		}

		/// <summary>
		/// Cached delegate for the error entry point. _JniMarshal_PPLLL_V stands for env, this and
		/// three references.
		/// </summary>
		static Delegate? cb_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_;
		static Delegate GetVideoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_VideoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called from Java. The Throwable handle is resolved to a managed Java.Lang.Throwable,
		/// which is passed on as an argument and not thrown.
		/// </summary>
		static void n_VideoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.VideoDownloadThreadFinishedWithError (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Per-instance cache of the error method ID.
		/// </summary>
		IntPtr id_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning restore 0169
		/// <summary>
		/// Only the string needs a new local reference. The thread and the Throwable are already
		/// Java objects and go into the JValue slots directly.
		/// </summary>
		public unsafe void VideoDownloadThreadFinishedWithError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, global::Java.Lang.Throwable? p2)
		{
			if (id_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "videoDownloadThreadFinishedWithError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_videoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			// Deleted after the call, since the Java side has finished with the string by then.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the response entry point. _JniMarshal_PPLLJ_V stands for env, this,
		/// two references and a long.
		/// </summary>
		static Delegate? cb_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J;
		static Delegate GetVideoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_JHandler ()
		{
			if (cb_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J == null)
				cb_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_VideoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J);
			return cb_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J;
		}

		/// <summary>
		/// Called from Java. The string is read with DoNotTransfer and the long passes through as
		/// it is.
		/// </summary>
		static void n_VideoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VideoDownloadThreadReceivedResponse (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Per-instance cache of the response method ID.
		/// </summary>
		IntPtr id_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J;
#pragma warning restore 0169
		/// <summary>
		/// The signature "(…VideoDownloadThread;Ljava/lang/String;J)V" takes an object, a string
		/// and a long. The string is converted to a local reference for the duration of the call.
		/// </summary>
		public unsafe void VideoDownloadThreadReceivedResponse (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, long p2)
		{
			if (id_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J == IntPtr.Zero)
				id_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "videoDownloadThreadReceivedResponse", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;J)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_videoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the started entry point. _JniMarshal_PPLL_V stands for env, this and
		/// two references.
		/// </summary>
		static Delegate? cb_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_;
		static Delegate GetVideoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Handler ()
		{
			if (cb_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_ == null)
				cb_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VideoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_);
			return cb_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. The thread and string handles are resolved without taking ownership,
		/// then forwarded.
		/// </summary>
		static void n_VideoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0 = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VideoDownloadThreadStarted (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Per-instance cache of the started method ID.
		/// </summary>
		IntPtr id_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_;
#pragma warning restore 0169
		/// <summary>
		/// Two arguments, the thread and a string, passed through a two-slot stack array. As in the
		/// other outgoing calls, the string's local reference is deleted only after CallVoidMethod
		/// returns.
		/// </summary>
		public unsafe void VideoDownloadThreadStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1)
		{
			if (id_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_ == IntPtr.Zero)
				id_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "videoDownloadThreadStarted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_videoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}

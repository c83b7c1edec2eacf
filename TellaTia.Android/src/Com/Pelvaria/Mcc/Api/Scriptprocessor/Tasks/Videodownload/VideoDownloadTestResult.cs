/*
 * Exposes a Java result object to managed code through JNI. Each managed member forwards to the
 * Java method registered under the same name. When a managed subclass overrides a member, Java
 * calls reach it through a static n_ entry point, which the matching handler getter wraps in a
 * delegate. Every call resolves the class and its methods through the shared static _members
 * table. Values are appended with AddTestResult and read back as an org.json JSONArray. How the
 * seven values are stored and serialized is decided by the Java implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload
{
	[Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult", DoNotGenerateAcw=true)]
	public partial class VideoDownloadTestResult : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult
	{
		/// <summary>
		/// Keyed by the JNI class name, so the string must match the Java class exactly. The
		/// class_ref, ThresholdClass and every method call below look the class up through this one
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadTestResult", typeof (VideoDownloadTestResult));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected VideoDownloadTestResult (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe VideoDownloadTestResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// If a handle is already set, the Java object exists and is not created a second time.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split around SetHandle. StartCreateInstance builds the Java object and
			// returns a local reference. SetHandle takes ownership of it, and FinishCreateInstance
			// then completes the link between the Java and managed objects.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached so the delegate is built once and then reused every time the runtime asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getTestResultsAsJsonArray;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter below. The runtime calls it to bind Java's
		/// getTestResultsAsJsonArray to n_GetTestResultsAsJsonArray when a managed override exists.
		/// </summary>
		static Delegate GetGetTestResultsAsJsonArrayHandler ()
		{
			if (cb_getTestResultsAsJsonArray == null)
				cb_getTestResultsAsJsonArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestResultsAsJsonArray);
			return cb_getTestResultsAsJsonArray;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of Java's reference. It returns a new
		/// local reference to the array, which the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetTestResultsAsJsonArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TestResultsAsJsonArray);
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual call, so an override in a Java or managed subclass is honoured. The returned
		/// local reference is transferred into the wrapper, and a null Java result comes back as
		/// null.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONArray TestResultsAsJsonArray {
			[Register ("getTestResultsAsJsonArray", "()Lorg/json/JSONArray;", "GetGetTestResultsAsJsonArrayHandler")]
			get {
				const string __id = "getTestResultsAsJsonArray.()Lorg/json/JSONArray;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addTestResult_ILjava_lang_String_JJJIJ;
#pragma warning disable 0169
		static Delegate GetAddTestResult_ILjava_lang_String_JJJIJHandler ()
		{
			if (cb_addTestResult_ILjava_lang_String_JJJIJ == null)
				cb_addTestResult_ILjava_lang_String_JJJIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long, long, long, int, long>) n_AddTestResult_ILjava_lang_String_JJJIJ);
			return cb_addTestResult_ILjava_lang_String_JJJIJ;
		}

		static void n_AddTestResult_ILjava_lang_String_JJJIJ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2, long p3, long p4, int p5, long p6)
		{
			global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string into a managed string before the managed override
			// runs. Java keeps ownership of its own reference.
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddTestResult (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		[Register ("addTestResult", "(ILjava/lang/String;JJJIJ)V", "GetAddTestResult_ILjava_lang_String_JJJIJHandler")]
		public virtual unsafe void AddTestResult (int p0, string p1, long p2, long p3, long p4, int p5, long p6)
		{
			const string __id = "addTestResult.(ILjava/lang/String;JJJIJ)V";
			// The Java string exists only for this call. It is deleted in finally, so local
			// references do not pile up even if the Java method throws.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Slots follow the signature order: int, String, three longs, int, long. Placing a
				// value in the wrong slot would hand it to the wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}

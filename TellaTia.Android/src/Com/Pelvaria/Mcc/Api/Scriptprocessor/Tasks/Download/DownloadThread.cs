/*
 * Binds a Java thread class that C# code may subclass. A constructor takes a download test task,
 * an int and a long; the virtual members read its cancel state, ping time, technology type and its
 * text form, thread number and total data transferred, or call cancel, checkTestTechnology,
 * durationExpired and killDurationHandler. Each virtual member has a static n_ method and a cached
 * delegate, found by name through its Register attribute, so Java calls can reach a C# override.
 * Calls from C# go the other way through _members, and two properties read and write the Java
 * fields mDurationHandler and mDurationRunnable directly.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']"
    [global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadThread", DoNotGenerateAcw=true)]
    public partial class DownloadThread : global::Java.Lang.Thread {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/constructor[@name='DownloadThread' and count(parameter)=3 and parameter[1][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.download.DownloadTestTask'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestTask;IJ)V", "")]
		public unsafe DownloadThread (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestTask? p0, int p1, long p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already bound this peer to a Java object, no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null task is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// GetType gives the runtime type, so a C# subclass gets its matching Java type
				// rather than this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestTask;IJ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestTask;IJ)V", this, __args);
			} finally {
				// Keeps the task wrapper reachable until its handle has been handed to Java.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for isCancelled; built on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_isCancelled;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on IsCancelled, not
		/// called from C# code here.
		/// </summary>
		static Delegate GetIsCancelledHandler ()
		{
			// The wrapper delegate is created once; later registrations return the cached one.
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Entry point for Java calls to isCancelled: finds the managed peer for the Java this and
		/// returns its IsCancelled, so a C# override answers.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI caller and must not be freed
			// here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='isCancelled' and count(parameter)=0]"
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				// For this exact type the call is virtual in Java; for a C# subclass it calls the
				// Java implementation nonvirtually, so a base call from an override does not loop
				// back into managed code.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCancelled.()Z", this, null);
			}
		}

		static Delegate? cb_getPingTime;
#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme as GetIsCancelledHandler, for getPingTime.
		/// </summary>
		static Delegate GetGetPingTimeHandler ()
		{
			if (cb_getPingTime == null)
				cb_getPingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPingTime);
			return cb_getPingTime;
		}

		/// <summary>
		/// Java calls to getPingTime land here and are answered by the managed PingTime, override
		/// included.
		/// </summary>
		static long n_GetPingTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PingTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Value comes back from Java as a 64-bit long.
		/// </summary>
		public virtual unsafe long PingTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='getPingTime' and count(parameter)=0]"
			[Register ("getPingTime", "()J", "GetGetPingTimeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPingTime.()J", this, null);
			}
		}

		static Delegate? cb_getTechnologyType;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for getTechnologyType on first use.
		/// </summary>
		static Delegate GetGetTechnologyTypeHandler ()
		{
			if (cb_getTechnologyType == null)
				cb_getTechnologyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTechnologyType);
			return cb_getTechnologyType;
		}

		/// <summary>
		/// Routes a Java getTechnologyType call to the managed property on the peer.
		/// </summary>
		static int n_GetTechnologyType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TechnologyType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as a Java int; its meaning is defined by the Java side.
		/// </summary>
		public virtual unsafe int TechnologyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='getTechnologyType' and count(parameter)=0]"
			[Register ("getTechnologyType", "()I", "GetGetTechnologyTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTechnologyType.()I", this, null);
			}
		}

		static Delegate? cb_getTechnologyTypeString;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for getTechnologyTypeString.
		/// </summary>
		static Delegate GetGetTechnologyTypeStringHandler ()
		{
			if (cb_getTechnologyTypeString == null)
				cb_getTechnologyTypeString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTechnologyTypeString);
			return cb_getTechnologyTypeString;
		}

		/// <summary>
		/// Returns a raw JNI handle, so the managed string has to be turned into a Java string
		/// first.
		/// </summary>
		static IntPtr n_GetTechnologyTypeString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new local reference is returned to Java as the method's result.
			return JNIEnv.NewString (__this.TechnologyTypeString);
		}
#pragma warning restore 0169

		public virtual unsafe string? TechnologyTypeString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='getTechnologyTypeString' and count(parameter)=0]"
			[Register ("getTechnologyTypeString", "()Ljava/lang/String;", "GetGetTechnologyTypeStringHandler")]
			get {
				// The Java string's local reference is handed over and freed once converted to a
				// C# string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTechnologyTypeString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThreadNumber;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for getThreadNumber.
		/// </summary>
		static Delegate GetGetThreadNumberHandler ()
		{
			if (cb_getThreadNumber == null)
				cb_getThreadNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetThreadNumber);
			return cb_getThreadNumber;
		}

		/// <summary>
		/// Routes a Java getThreadNumber call to the managed ThreadNumber.
		/// </summary>
		static int n_GetThreadNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ThreadNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Value is read fresh from Java on each access.
		/// </summary>
		public virtual unsafe int ThreadNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='getThreadNumber' and count(parameter)=0]"
			[Register ("getThreadNumber", "()I", "GetGetThreadNumberHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getThreadNumber.()I", this, null);
			}
		}

		static Delegate? cb_getTotalDataTransferred;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for getTotalDataTransferred.
		/// </summary>
		static Delegate GetGetTotalDataTransferredHandler ()
		{
			if (cb_getTotalDataTransferred == null)
				cb_getTotalDataTransferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalDataTransferred);
			return cb_getTotalDataTransferred;
		}

		/// <summary>
		/// Routes a Java getTotalDataTransferred call to the managed property.
		/// </summary>
		static long n_GetTotalDataTransferred (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalDataTransferred;
		}
#pragma warning restore 0169

		/// <summary>
		/// A 64-bit Java long, so large totals pass without narrowing.
		/// </summary>
		public virtual unsafe long TotalDataTransferred {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='getTotalDataTransferred' and count(parameter)=0]"
			[Register ("getTotalDataTransferred", "()J", "GetGetTotalDataTransferredHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getTotalDataTransferred.()J", this, null);
			}
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for cancel.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// A Java call to cancel reaches the managed Cancel here, so an override in C# runs.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// Virtual invoke, with the same subclass rule as IsCancelled, so a base call from an
			// override reaches the Java cancel.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
		}

		static Delegate? cb_checkTestTechnology;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for checkTestTechnology.
		/// </summary>
		static Delegate GetCheckTestTechnologyHandler ()
		{
			if (cb_checkTestTechnology == null)
				cb_checkTestTechnology = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckTestTechnology);
			return cb_checkTestTechnology;
		}

		/// <summary>
		/// Routes a Java checkTestTechnology call to the managed method.
		/// </summary>
		static void n_CheckTestTechnology (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckTestTechnology ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='checkTestTechnology' and count(parameter)=0]"
		[Register ("checkTestTechnology", "()V", "GetCheckTestTechnologyHandler")]
		public virtual unsafe void CheckTestTechnology ()
		{
			// Calls the Java checkTestTechnology; no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkTestTechnology.()V", this, null);
		}

		static Delegate? cb_durationExpired;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for durationExpired.
		/// </summary>
		static Delegate GetDurationExpiredHandler ()
		{
			if (cb_durationExpired == null)
				cb_durationExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DurationExpired);
			return cb_durationExpired;
		}

		/// <summary>
		/// Routes a Java durationExpired call to the managed DurationExpired.
		/// </summary>
		static void n_DurationExpired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DurationExpired ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='durationExpired' and count(parameter)=0]"
		[Register ("durationExpired", "()V", "GetDurationExpiredHandler")]
		public virtual unsafe void DurationExpired ()
		{
			// Calls the Java durationExpired; no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("durationExpired.()V", this, null);
		}

		static Delegate? cb_killDurationHandler;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for killDurationHandler.
		/// </summary>
		static Delegate GetKillDurationHandlerHandler ()
		{
			if (cb_killDurationHandler == null)
				cb_killDurationHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_KillDurationHandler);
			return cb_killDurationHandler;
		}

		/// <summary>
		/// Routes a Java killDurationHandler call to the managed method.
		/// </summary>
		static void n_KillDurationHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.KillDurationHandler ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/method[@name='killDurationHandler' and count(parameter)=0]"
		[Register ("killDurationHandler", "()V", "GetKillDurationHandlerHandler")]
		public virtual unsafe void KillDurationHandler ()
		{
			// Calls the Java killDurationHandler; no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("killDurationHandler.()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/field[@name='mDurationHandler']"
		[Register ("mDurationHandler")]
		public global::Android.OS.Handler? MDurationHandler {
			// Reads the Java field directly, with no getter method in between.
			get {
				const string __id = "mDurationHandler.Landroid/os/Handler;";
				// The field value comes back as a local reference named by field name and JNI
				// type.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that reference to the returned Handler wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDurationHandler.Landroid/os/Handler;";
				// A local reference to the new value is made for the JNI field write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the value in the Java field; a null value writes a null reference.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is freed whether or not the write succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.download']/class[@name='DownloadThread']/field[@name='mDurationRunnable']"
		[Register ("mDurationRunnable")]
		public global::Java.Lang.IRunnable? MDurationRunnable {
			// Reads the Java Runnable field directly through its name and JNI type.
			get {
				const string __id = "mDurationRunnable.Ljava/lang/Runnable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The local reference is handed to the returned IRunnable wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDurationRunnable.Ljava/lang/Runnable;";
				// Local reference for the value, freed in the finally block after the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for DownloadThread, shared by all instances.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member table so the runtime can resolve the methods and fields above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't support XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, marks this binding's Java class and managed type; instances of C#
		/// subclasses differ from them, which is how InvokeVirtual calls pick nonvirtual dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't support XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't support XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so subclasses and the runtime can wrap an existing Java object without
		/// creating one.
		/// </summary>
		protected DownloadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class name; every constructor, method and field call in this class
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadThread", typeof (DownloadThread));
	}
}

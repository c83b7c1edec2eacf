/*
 * Binds an abstract Java task type with two parameterless void operations, doTask and cancelTask,
 * so calls can cross in both directions. When Java calls either one on an object implemented in
 * C#, the runtime gets a delegate from the handler named in the Register attribute. The static n_
 * method then turns the raw JNI pointer back into the managed TestTask and calls its override.
 * When a task implemented in Java is wrapped, TestTaskInvoker supplies the overrides, and each
 * forwards the call to the Java method by name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks']/class[@name='TestTask']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTask", DoNotGenerateAcw=true)]
	public abstract partial class TestTask : global::Java.Lang.Object {
		/// <summary>
		/// Used by TestTask subclasses written in C#. The invoker keeps a separate table tied to
		/// its own managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTask", typeof (TestTask));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by derived wrappers, including the invoker, when the runtime wraps a Java
		/// reference.
		/// </summary>
		protected TestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the marshalling delegate for cancelTask. It starts null, the first handler
		/// request fills it, and later requests return the same delegate.
		/// </summary>
		static Delegate? cb_cancelTask;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CancelTask refers to this method by name as a string, so
		/// nothing in C# calls it directly.
		/// </summary>
		static Delegate GetCancelTaskHandler ()
		{
			if (cb_cancelTask == null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTask);
			return cb_cancelTask;
		}

		/// <summary>
		/// Native entry point for Java's cancelTask. jnienv is the JNI environment and native__this
		/// is the Java object that received the call.
		/// </summary>
		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this pointer belongs to the JNI call in progress, so the
			// wrapper must not take ownership of it. The null-forgiving mark asserts that a
			// managed peer exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the override in the concrete C# subclass runs.
			__this.CancelTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the Java method cancelTask with signature ()V (no arguments, returns void) to this
		/// member and its handler. Every concrete subclass must implement it.
		/// </summary>
		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected abstract void CancelTask ();

		/// <summary>
		/// Same lazy caching as cb_cancelTask, for doTask.
		/// </summary>
		static Delegate? cb_doTask;
#pragma warning disable 0169
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		/// <summary>
		/// Runs when Java invokes doTask on an object whose implementation is in C#.
		/// </summary>
		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the JNI pointer to its managed peer without taking over the reference, as
			// in n_CancelTask.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java method doTask, which takes no arguments and returns void, to this abstract
		/// member and to GetDoTaskHandler.
		/// </summary>
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected abstract void DoTask ();
	}

	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTask", DoNotGenerateAcw=true)]
	internal partial class TestTaskInvoker : TestTask {

		/// <summary>
		/// Lets the runtime build a concrete wrapper around a Java TestTask, because the abstract
		/// TestTask cannot be instantiated.
		/// </summary>
		public TestTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Uses the same JNI class name as TestTask but is keyed to the invoker type. Calls from
		/// here resolve against TestTask's Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTask", typeof (TestTaskInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks']/class[@name='TestTask']/method[@name='cancelTask' and count(parameter)=0]"
		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// The id joins the method name and its JNI signature with a dot. The table uses it as
			// the key to find the Java method.
			const string __id = "cancelTask.()V";
			try {
				// Makes a virtual call on the wrapped Java object, so the Java subclass's
				// cancelTask runs. Null means no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks']/class[@name='TestTask']/method[@name='doTask' and count(parameter)=0]"
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			// Same key format as cancelTask: method name, a dot, then the signature.
			const string __id = "doTask.()V";
			try {
				// Forwards to the Java object's doTask implementation. This is the reverse of
				// n_DoTask, which carries calls from Java into C#.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}

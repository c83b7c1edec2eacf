/*
 * Wraps a Java task class as a managed peer so C# code can create the Java object and call its
 * cancelTask and doTask methods through JNI. The static _members table finds the Java class by its
 * JNI name and is shared by all instances. The constructor builds the Java object with a BaseTest
 * and a listener and binds its handle to this wrapper. The two overrides then call into Java,
 * while Java calls back into managed code through the n_ methods, whose delegates the Get…Handler
 * methods create lazily.
 */
using Android.Runtime;
using Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Wait {
	[Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/wait/WaitTestTask", DoNotGenerateAcw=true)]
	public class WaitTestTask : Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask {
		/// <summary>
		/// Keyed by the JNI class name; every lookup and call below goes through this one shared
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/wait/WaitTestTask", typeof (WaitTestTask));

		/// <summary>
		/// Raw JNI class handle; new hides the base class's class_ref so this type resolves to its
		/// own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType return this class's own handle and type, so base
			// members resolve against WaitTestTask rather than TestTask.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected WaitTestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;)V", "")]
		public unsafe WaitTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object exists, and running the code
			// below would create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference (IntPtr.Zero) rather than
				// throwing here.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The runtime type is passed so a managed subclass can be matched to its own Java
				// class; the signature must match the Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;)V", ((object) this).GetType (), __args);
				// This peer takes ownership of the local reference JNI returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle is bound before the Java constructor runs, so callbacks made during
				// construction can find this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until JNI is done, since the stack array holds
				// only their raw handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused afterwards.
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
		/// Entry point from Java: looks up the managed peer without taking its reference and
		/// forwards to CancelTask.
		/// </summary>
		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Wait.WaitTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelTask ();
		}
#pragma warning restore 0169

		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// Virtual dispatch, so an override in a Java subclass runs; the method is keyed by
			// name and JNI signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelTask.()V", this, null);
		}

		static Delegate? cb_doTask;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DoTask; it builds the n_DoTask delegate once.
		/// </summary>
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing peer for the Java object and forwards to DoTask.
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Wait.WaitTestTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTask ();
		}
#pragma warning restore 0169

		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doTask.()V", this, null);
		}

	}
}

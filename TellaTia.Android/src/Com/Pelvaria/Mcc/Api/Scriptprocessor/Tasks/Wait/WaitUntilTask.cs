/*
 * Exposes a Java wait-until task to C# as a managed peer built from a single BaseTest, with no
 * listener argument. The shared _members table resolves the Java class by its JNI name and serves
 * every member. The constructor allocates the Java object, binds its handle and then runs the Java
 * constructor. CancelTask and DoTask call the Java methods virtually, and Java reaches managed
 * overrides through n_CancelTask and n_DoTask, whose delegates are created on first use.
 */
using Android.Runtime;
using Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Wait {
	[Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/wait/WaitUntilTask", DoNotGenerateAcw=true)]
	public class WaitUntilTask : Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask {
		/// <summary>
		/// Static and shared by all instances; every member below uses it to reach the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/wait/WaitUntilTask", typeof (WaitUntilTask));

		/// <summary>
		/// Hides the base class_ref so code using this type gets the WaitUntilTask class handle.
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
			// Reports this class as the threshold, so base members are looked up on WaitUntilTask.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper.
		/// </summary>
		protected WaitUntilTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;)V", "")]
		public unsafe WaitUntilTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, which avoids building a duplicate Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes a null BaseTest to Java as a null reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;)V", ((object) this).GetType (), __args);
				// Binding the handle here, between start and finish, lets Java callbacks made
				// during construction find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;)V", this, __args);
			} finally {
				// Keeps p0 from being collected while only its raw handle is held in the argument
				// array.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily created delegate for Java's cancelTask callback.
		/// </summary>
		static Delegate? cb_cancelTask;
#pragma warning disable 0169
		static Delegate GetCancelTaskHandler ()
		{
			if (cb_cancelTask == null)
				cb_cancelTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTask);
			return cb_cancelTask;
		}

		static void n_CancelTask (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the JNI reference, then calls
			// CancelTask.
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Wait.WaitUntilTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelTask ();
		}
#pragma warning restore 0169

		[Register ("cancelTask", "()V", "GetCancelTaskHandler")]
		protected override unsafe void CancelTask ()
		{
			// Calls the Java cancelTask with no arguments, dispatched virtually.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelTask.()V", this, null);
		}

		static Delegate? cb_doTask;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the name in the Register attribute; it creates the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoTask);
			return cb_doTask;
		}

		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Wait.WaitUntilTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTask ();
		}
#pragma warning restore 0169

		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			// Calls the Java doTask with no arguments, so a Java subclass override still runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doTask.()V", this, null);
		}

	}
}

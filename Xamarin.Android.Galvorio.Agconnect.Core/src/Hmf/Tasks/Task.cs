/*
 * Binds the abstract Java class Task of its tasks package as two types. The abstract Task is for
 * .NET code. The internal TaskInvoker is a concrete subclass under the same JNI name that the
 * runtime can create when a Java Task reaches managed code with no more specific binding. This
 * Task derives from Java.Lang.Object and is not System.Threading.Tasks.Task, so a file that
 * imports both namespaces needs the full name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hmf.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hmf.tasks']/class[@name='Task']"
	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/Task", DoNotGenerateAcw=true)]
	public abstract partial class Task : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/Task", typeof (Task));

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
		/// Protected, for subclasses such as TaskInvoker, which pass the handle and its ownership
		/// on.
		/// </summary>
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/Task", DoNotGenerateAcw=true)]
	internal partial class TaskInvoker : Task {

		public TaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to TaskInvoker, so its ThresholdType names the invoker and calls on invoker
		/// instances stay virtual.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/Task", typeof (TaskInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is inherited from Task, whose _members names the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

/*
 * Turns the Java listener callbacks into .NET events. A Java peer object implementing
 * ITestTaskListener is created for a given sender, and each callback it receives is raised through
 * a matching EventHandler field, with an EventArgs object holding the callback's arguments. The
 * five EventArgs types keep those arguments unchanged as read-only P0, P1 and P2 properties, in
 * the Java parameter order. A callback with no handler attached is dropped, and __IsEmpty reports
 * when no handler of any kind remains.
 */
using System;
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks {
	/// <summary>
	/// Holds the task and result passed to taskComplete; the values are stored as given, with no
	/// null check.
	/// </summary>
	public class TaskCompleteEventArgs : global::System.EventArgs {

		public TaskCompleteEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask P0 {
			get { return p0; }
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the task, the Java exception and the result from taskError, in that order.
	/// </summary>
	public class TaskErrorEventArgs : global::System.EventArgs {

		public TaskErrorEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Java.Lang.Exception p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask P0 {
			get { return p0; }
		}

		global::Java.Lang.Exception p1;
		public global::Java.Lang.Exception P1 {
			get { return p1; }
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p2;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Holds the task and its result from a progress update.
	/// </summary>
	public class TaskProgressUpdatedEventArgs : global::System.EventArgs {

		public TaskProgressUpdatedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask P0 {
			get { return p0; }
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds only the task, because taskStarted has no result argument.
	/// </summary>
	public class TaskStartedEventArgs : global::System.EventArgs {

		public TaskStartedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0)
		{
			this.p0 = p0;
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the task and result passed to taskTimedOut.
	/// </summary>
	public class TaskTimedOutEventArgs : global::System.EventArgs {

		public TaskTimedOutEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask P0 {
			get { return p0; }
		}

		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1;
		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Registered under a mono/ prefixed Java class name, so a separate Java class exists on the
	/// Java side for this managed listener.
	/// </summary>
	[Register ("mono/com/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListenerImplementor")]
	internal sealed class ITestTaskListenerImplementor : global::Java.Lang.Object, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener {

		/// <summary>
		/// Object passed as the sender to every handler; it is set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Construction is split in two: StartCreateInstance yields a local reference for the
		/// no-argument constructor signature, the base takes ownership of it through
		/// TransferLocalRef, and FinishCreateInstance completes creation on the resulting Handle.
		/// </summary>
		public ITestTaskListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// One public delegate field per callback; callers combine or remove handlers on these
		/// fields directly, and a null field means no handler is attached.
		/// </summary>
		public global::System.EventHandler<TaskCompleteEventArgs> TaskCompleteHandler;
		public global::System.EventHandler<TaskErrorEventArgs> TaskErrorHandler;
		public global::System.EventHandler<TaskProgressUpdatedEventArgs> TaskProgressUpdatedHandler;
		public global::System.EventHandler<TaskStartedEventArgs> TaskStartedHandler;
		public global::System.EventHandler<TaskTimedOutEventArgs> TaskTimedOutHandler;

		/// <summary>
		/// Copies the field into a local before the null check, so a handler removed on another
		/// thread between the check and the call cannot cause a null invocation; each call builds a
		/// new EventArgs.
		/// </summary>
		public void TaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			var __h = TaskCompleteHandler;
			if (__h != null)
				__h (sender, new TaskCompleteEventArgs (p0, p1));
		}

		/// <summary>
		/// Raises TaskErrorHandler with all three arguments, using the same copy-then-check
		/// pattern.
		/// </summary>
		public void TaskError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Java.Lang.Exception p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p2)
		{
			var __h = TaskErrorHandler;
			if (__h != null)
				__h (sender, new TaskErrorEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Raises TaskProgressUpdatedHandler; the callback is ignored when no handler is attached.
		/// </summary>
		public void TaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			var __h = TaskProgressUpdatedHandler;
			if (__h != null)
				__h (sender, new TaskProgressUpdatedEventArgs (p0, p1));
		}

		/// <summary>
		/// Raises TaskStartedHandler with just the task.
		/// </summary>
		public void TaskStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0)
		{
			var __h = TaskStartedHandler;
			if (__h != null)
				__h (sender, new TaskStartedEventArgs (p0));
		}

		/// <summary>
		/// Raises TaskTimedOutHandler with the task and its result.
		/// </summary>
		public void TaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1)
		{
			var __h = TaskTimedOutHandler;
			if (__h != null)
				__h (sender, new TaskTimedOutEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null, so a listener with any handler
		/// left counts as in use.
		/// </summary>
		internal static bool __IsEmpty (ITestTaskListenerImplementor value)
		{
			return value.TaskCompleteHandler == null && value.TaskErrorHandler == null && value.TaskProgressUpdatedHandler == null && value.TaskStartedHandler == null && value.TaskTimedOutHandler == null;
		}
	}
}

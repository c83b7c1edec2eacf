/*
 * Lets C# implement the Java listener that one test task reports to, with callbacks for start,
 * progress, completion, error and timeout. Unlike the script-level listener, these callbacks pass
 * the task directly, with no int before it. The nullability of the result differs between
 * callbacks, so each one needs its own null handling.
 */
using System;

using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks {
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener", "", "Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListenerInvoker")]
	public interface ITestTaskListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Both the task and the result are declared non-nullable here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("taskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListenerInvoker, TellaTia.Android")]
		void TaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1);

		/// <summary>
		/// Only the task is declared non-nullable. The exception and the result are both declared
		/// nullable, so an error can come with neither of them.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("taskError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListenerInvoker, TellaTia.Android")]
		void TaskError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Java.Lang.Exception? p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p2);

		/// <summary>
		/// Uses the same descriptor as taskComplete and taskTimedOut, so only the Java name string
		/// selects this method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("taskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListenerInvoker, TellaTia.Android")]
		void TaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult p1);

		/// <summary>
		/// The only callback in this listener with no result argument; it receives just the task.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("taskStarted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;)V", "GetTaskStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListenerInvoker, TellaTia.Android")]
		void TaskStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0);

		/// <summary>
		/// The result is declared nullable here, unlike in TaskComplete and TaskProgressUpdated.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("taskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListenerInvoker, TellaTia.Android")]
		void TaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p1);

	}
}

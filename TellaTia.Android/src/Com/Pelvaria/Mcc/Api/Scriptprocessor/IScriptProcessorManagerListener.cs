/*
 * Lets C# code implement the Java listener that follows a script run. There is one callback when
 * the script starts, with a list of tests, and one when it completes, with a list of results.
 * Between them, per-task callbacks cover start, progress, completion, error and timeout; each puts
 * an int before the task. Each C# method is tied to its Java method by the name and JNI signature
 * strings in the attribute above it. Those strings, not the C# names, must agree with the Java
 * interface.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor {
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/ScriptProcessorManagerListener", "", "Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker")]
	public interface IScriptProcessorManagerListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The Java side passes a java.util.ArrayList of results, which arrives in C# as an IList
		/// of TestResult. The list is declared nullable, so implementations should allow for null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onScriptComplete", "(Ljava/util/ArrayList;)V", "GetOnScriptComplete_Ljava_util_ArrayList_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnScriptComplete (global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult>? p0);

		/// <summary>
		/// As with OnScriptComplete, Java passes an ArrayList, here of BaseTest. C# sees it as a
		/// nullable IList.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onScriptStarted", "(Ljava/util/ArrayList;)V", "GetOnScriptStarted_Ljava_util_ArrayList_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnScriptStarted (global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest>? p0);

		[global::Android.Runtime.RegisterAttribute ("onTaskComplete", "(ILcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetOnTaskComplete_ILcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnTaskComplete (int p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p2);

		/// <summary>
		/// Carries a java.lang.Exception between the task and the result. All three object
		/// arguments are declared nullable, and the int comes first as in the other task callbacks.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onTaskError", "(ILcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetOnTaskError_ILcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnTaskError (int p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p1, global::Java.Lang.Exception? p2, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p3);

		[global::Android.Runtime.RegisterAttribute ("onTaskProgressUpdated", "(ILcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetOnTaskProgressUpdated_ILcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnTaskProgressUpdated (int p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p2);

		[global::Android.Runtime.RegisterAttribute ("onTaskStarted", "(ILcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;)V", "GetOnTaskStarted_ILcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnTaskStarted (int p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p1);

		/// <summary>
		/// Shares its descriptor with onTaskComplete and onTaskProgressUpdated. Only the Java
		/// method name tells these three apart, so that string must stay exact.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onTaskTimedOut", "(ILcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTask;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestResult;)V", "GetOnTaskTimedOut_ILcom_pelvaria_mcc_api_scriptprocessor_tasks_TestTask_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_TestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.IScriptProcessorManagerListenerInvoker, TellaTia.Android")]
		void OnTaskTimedOut (int p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask? p1, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult? p2);

	}
}

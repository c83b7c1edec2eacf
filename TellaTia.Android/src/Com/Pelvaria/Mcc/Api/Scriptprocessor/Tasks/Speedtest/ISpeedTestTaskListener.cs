/*
 * Lets C# implement the Java listener for a speed test made of three subtests: download, ping and
 * upload. Each subtest has the same five callbacks (started, progress, completion, error and
 * timeout), and each callback carries that subtest's own result type. A separate callback with no
 * arguments reports that the whole speed test has finished. The nullability pattern repeats across
 * all three groups. Progress results are declared non-nullable, while completion, timeout and
 * error results, and the error's exception, are declared nullable.
 */
using System;

using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest {
	/// <summary>
	/// The first string names the Java interface this C# type stands for. The third names the type
	/// used to call a Java object through this interface. Both must match exactly.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTaskListener", "", "Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker")]
	public interface ISpeedTestTaskListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Receives a DownloadTestResult, declared nullable, when the download subtest completes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadTaskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetDownloadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void DownloadTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0);

		/// <summary>
		/// Error callbacks put the Java exception first and the subtest result second, and both are
		/// declared nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadTaskError", "(Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetDownloadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void DownloadTaskError (global::Java.Lang.Exception? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p1);

		/// <summary>
		/// The only download callback whose result is declared non-nullable; the others that carry
		/// a DownloadTestResult allow null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadTaskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetDownloadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void DownloadTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0);

		/// <summary>
		/// The descriptor ()V means no arguments and no return value, so the start carries no
		/// result object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadTaskStarted", "()V", "GetDownloadTaskStartedHandler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void DownloadTaskStarted ();

		/// <summary>
		/// Same descriptor as downloadTaskComplete and downloadTaskProgressUpdated; only the Java
		/// method name distinguishes the three.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadTaskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult;)V", "GetDownloadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_download_DownloadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void DownloadTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult? p0);

		/// <summary>
		/// The ping group mirrors the download group, with PingTestResult in place of
		/// DownloadTestResult.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pingTaskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V", "GetPingTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void PingTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0);

		/// <summary>
		/// Exception first, then a PingTestResult; both are declared nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pingTaskError", "(Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V", "GetPingTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void PingTaskError (global::Java.Lang.Exception? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p1);

		/// <summary>
		/// As in the other groups, the progress result is declared non-nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pingTaskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V", "GetPingTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void PingTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0);

		/// <summary>
		/// Takes no arguments, like the download and upload start callbacks.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pingTaskStarted", "()V", "GetPingTaskStartedHandler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void PingTaskStarted ();

		/// <summary>
		/// The PingTestResult is declared nullable, matching the other timeout callbacks.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pingTaskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/ping/PingTestResult;)V", "GetPingTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_ping_PingTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void PingTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult? p0);

		/// <summary>
		/// Has no subtest prefix and no arguments. It is the only callback here not tied to
		/// download, ping or upload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("speedTestTaskFinished", "()V", "GetSpeedTestTaskFinishedHandler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void SpeedTestTaskFinished ();

		/// <summary>
		/// The upload group mirrors the other two, with UploadTestResult as its result type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadTaskComplete", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V", "GetUploadTaskComplete_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void UploadTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0);

		/// <summary>
		/// Exception first, then an UploadTestResult; both are declared nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadTaskError", "(Ljava/lang/Exception;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V", "GetUploadTaskError_Ljava_lang_Exception_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void UploadTaskError (global::Java.Lang.Exception? p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p1);

		/// <summary>
		/// The upload progress result is declared non-nullable, like the download and ping progress
		/// results.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadTaskProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V", "GetUploadTaskProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void UploadTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0);

		/// <summary>
		/// Takes no arguments, like the other start callbacks.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadTaskStarted", "()V", "GetUploadTaskStartedHandler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void UploadTaskStarted ();

		/// <summary>
		/// Shares its descriptor with uploadTaskComplete and uploadTaskProgressUpdated, so the Java
		/// name string must stay exact.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadTaskTimedOut", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult;)V", "GetUploadTaskTimedOut_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_upload_UploadTestResult_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListenerInvoker, TellaTia.Android")]
		void UploadTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult? p0);

	}
}

/*
 * Lets C# implement the Java listener for a video download thread. Every callback passes the
 * VideoDownloadThread first, so one listener can tell several threads apart. All but the progress
 * callback then pass a string. The callbacks cover a start, a response carrying a long, progress
 * carrying two longs, a normal finish with numbers and two lists, and a finish carrying a
 * Throwable.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload {
	[global::Android.Runtime.RegisterAttribute ("com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThreadListener", "", "Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerInvoker")]
	public interface IVideoDownloadThreadListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The descriptor ends in JJ, meaning two Java longs after the thread. Unlike the other
		/// callbacks, no string is passed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("videoDownloadThreadDownloadProgressUpdated", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;JJ)V", "GetVideoDownloadThreadDownloadProgressUpdated_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_JJHandler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerInvoker, TellaTia.Android")]
		void VideoDownloadThreadDownloadProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, long p1, long p2);

		/// <summary>
		/// After the thread and the string, the descriptor lists an int, two longs and two
		/// java.util.ArrayList values. In C# these arrive as IList of TimedDataChunk and IList of
		/// the nested VideoDownloadThread.DownloadProgress type, and none are declared nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("videoDownloadThreadFinished", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;IJJLjava/util/ArrayList;Ljava/util/ArrayList;)V", "GetVideoDownloadThreadFinished_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_IJJLjava_util_ArrayList_Ljava_util_ArrayList_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerInvoker, TellaTia.Android")]
		void VideoDownloadThreadFinished (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, string p1, int p2, long p3, long p4, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk> p5, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress> p6);

		/// <summary>
		/// Takes java.lang.Throwable rather than Exception, so Java Error instances can arrive here
		/// as well as exceptions.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("videoDownloadThreadFinishedWithError", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetVideoDownloadThreadFinishedWithError_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerInvoker, TellaTia.Android")]
		void VideoDownloadThreadFinishedWithError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// After the thread, the descriptor passes a string and a single Java long.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("videoDownloadThreadReceivedResponse", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;J)V", "GetVideoDownloadThreadReceivedResponse_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_JHandler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerInvoker, TellaTia.Android")]
		void VideoDownloadThreadReceivedResponse (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, string p1, long p2);

		/// <summary>
		/// Passes only the thread and a string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("videoDownloadThreadStarted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThread;Ljava/lang/String;)V", "GetVideoDownloadThreadStarted_Lcom_pelvaria_mcc_api_scriptprocessor_tasks_videodownload_VideoDownloadThread_Ljava_lang_String_Handler:Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerInvoker, TellaTia.Android")]
		void VideoDownloadThreadStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread p0, string p1);

	}
}

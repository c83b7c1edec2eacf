/*
 * Turns calls on a Java-side listener into .NET events. IVideoDownloadThreadListenerImplementor is
 * a Java peer object that implements IVideoDownloadThreadListener. Each of its five callback
 * methods packs its arguments into the matching EventArgs class and invokes the handler field of
 * the same name, passing the sender given at construction. The EventArgs classes only carry those
 * arguments, in the order received, through read-only properties. __IsEmpty lets a caller tell
 * whether every handler has been cleared.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload {

	/// <summary>
	/// Arguments of the progress callback. P0 is the thread object, and P1 and P2 are the two long
	/// values exactly as the callback passed them. Nothing is validated, so negative values or a
	/// null thread come through unchanged.
	/// </summary>
	public class VideoDownloadThreadDownloadProgressUpdatedEventArgs : global::System.EventArgs {

		public VideoDownloadThreadDownloadProgressUpdatedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, long p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? P0 {
			get { return p0; }
		}
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0;

		public long P1 {
			get { return p1; }
		}
		long p1;

		public long P2 {
			get { return p2; }
		}
		long p2;
	}

	/// <summary>
	/// Arguments of the finished callback, stored by reference. P5 and P6 are the same list
	/// instances the callback received, so any change made through them is seen by every holder of
	/// those lists.
	/// </summary>
	public class VideoDownloadThreadFinishedEventArgs : global::System.EventArgs {

		public VideoDownloadThreadFinishedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, int p2, long p3, long p4, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>? p5, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>? p6)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
		}

		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? P0 {
			get { return p0; }
		}
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0;

		public string? P1 {
			get { return p1; }
		}
		string? p1;

		public int P2 {
			get { return p2; }
		}
		int p2;

		public long P3 {
			get { return p3; }
		}
		long p3;

		public long P4 {
			get { return p4; }
		}
		long p4;

		public global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>? P5 {
			get { return p5; }
		}
		global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>? p5;

		public global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>? P6 {
			get { return p6; }
		}
		global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>? p6;
	}

	/// <summary>
	/// Arguments of the error callback. P2 is the Java Throwable as received and may be null.
	/// </summary>
	public class VideoDownloadThreadFinishedWithErrorEventArgs : global::System.EventArgs {

		public VideoDownloadThreadFinishedWithErrorEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, global::Java.Lang.Throwable? p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? P0 {
			get { return p0; }
		}
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0;

		public string? P1 {
			get { return p1; }
		}
		string? p1;

		public global::Java.Lang.Throwable? P2 {
			get { return p2; }
		}
		global::Java.Lang.Throwable? p2;
	}

	/// <summary>
	/// Arguments of the response callback: the thread, a string and a long, held unchanged.
	/// </summary>
	public class VideoDownloadThreadReceivedResponseEventArgs : global::System.EventArgs {

		public VideoDownloadThreadReceivedResponseEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? P0 {
			get { return p0; }
		}
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0;

		public string? P1 {
			get { return p1; }
		}
		string? p1;

		public long P2 {
			get { return p2; }
		}
		long p2;
	}

	/// <summary>
	/// Arguments of the started callback: the thread and a string, either of which may be null.
	/// </summary>
	public class VideoDownloadThreadStartedEventArgs : global::System.EventArgs {

		public VideoDownloadThreadStartedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? P0 {
			get { return p0; }
		}
		global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0;

		public string? P1 {
			get { return p1; }
		}
		string? p1;
	}

	/// <summary>
	/// The Register name is the Java class that this peer is bound to. JNI creates and calls that
	/// class, and those calls reach the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThreadListenerImplementor")]
	internal sealed class IVideoDownloadThreadListenerImplementor : global::Java.Lang.Object, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListener {

		/// <summary>
		/// Object passed as the first argument to every handler. It is set once in the constructor
		/// and never changed.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call creates the Java instance with its no-argument constructor "()V".
		/// TransferLocalRef hands the new local reference to the base Object, which then owns it.
		/// FinishCreateInstance must run after that, on the handle the base now holds, to complete
		/// construction on the Java side.
		/// </summary>
		public IVideoDownloadThreadListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pelvaria/mcc/api/scriptprocessor/tasks/videodownload/VideoDownloadThreadListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public multicast handler that any caller may assign or combine. While it is null,
		/// progress callbacks are dropped without error.
		/// </summary>
		public global::System.EventHandler<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadDownloadProgressUpdatedEventArgs>? VideoDownloadThreadDownloadProgressUpdatedHandler;
		/// <summary>
		/// The field is copied into __h before the null check. This way, a handler cleared by
		/// another thread between the check and the call cannot cause a NullReferenceException.
		/// </summary>
		public void VideoDownloadThreadDownloadProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, long p1, long p2)
		{
			var __h = VideoDownloadThreadDownloadProgressUpdatedHandler;
			if (__h != null)
				__h (sender, new global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadDownloadProgressUpdatedEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Handler for the finished callback. The same copy-then-check pattern applies, and while
		/// the field is null the call is dropped.
		/// </summary>
		public global::System.EventHandler<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadFinishedEventArgs>? VideoDownloadThreadFinishedHandler;
		public void VideoDownloadThreadFinished (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, int p2, long p3, long p4, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.TimedDataChunk>? p5, global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread.DownloadProgress>? p6)
		{
			var __h = VideoDownloadThreadFinishedHandler;
			if (__h != null)
				__h (sender, new global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadFinishedEventArgs (p0, p1, p2, p3, p4, p5, p6));
		}

		/// <summary>
		/// Handler for the error callback. The Throwable is only forwarded inside the EventArgs and
		/// is not thrown here.
		/// </summary>
		public global::System.EventHandler<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadFinishedWithErrorEventArgs>? VideoDownloadThreadFinishedWithErrorHandler;
		public void VideoDownloadThreadFinishedWithError (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, global::Java.Lang.Throwable? p2)
		{
			var __h = VideoDownloadThreadFinishedWithErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadFinishedWithErrorEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Handler for the response callback, raised with the sender and the three arguments.
		/// </summary>
		public global::System.EventHandler<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadReceivedResponseEventArgs>? VideoDownloadThreadReceivedResponseHandler;
		public void VideoDownloadThreadReceivedResponse (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1, long p2)
		{
			var __h = VideoDownloadThreadReceivedResponseHandler;
			if (__h != null)
				__h (sender, new global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadReceivedResponseEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Handler for the started callback, raised with the sender and the two arguments.
		/// </summary>
		public global::System.EventHandler<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadStartedEventArgs>? VideoDownloadThreadStartedHandler;
		public void VideoDownloadThreadStarted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThread? p0, string? p1)
		{
			var __h = VideoDownloadThreadStartedHandler;
			if (__h != null)
				__h (sender, new global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.VideoDownloadThreadStartedEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null. For example, if only the
		/// started handler is set, the last test is false and the whole result is false.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Videodownload.IVideoDownloadThreadListenerImplementor value)
		{
			return value.VideoDownloadThreadDownloadProgressUpdatedHandler == null &&
				value.VideoDownloadThreadFinishedHandler == null &&
				value.VideoDownloadThreadFinishedWithErrorHandler == null &&
				value.VideoDownloadThreadReceivedResponseHandler == null &&
				value.VideoDownloadThreadStartedHandler == null;
		}
	}
}

/*
 * Bridges speed-test callbacks from Java into .NET events covering the download, ping and upload
 * phases plus one overall finish signal. ISpeedTestTaskListenerImplementor is a Java-visible
 * object whose interface methods each look up a matching public delegate field and, if one is set,
 * invoke it with the sender captured at construction and a freshly built EventArgs subclass. The
 * EventArgs types only wrap the callback parameters unchanged as P0/P1, so handlers receive
 * exactly what the caller passed, nulls included. __IsEmpty reports whether no delegate field is
 * set at all.
 */
namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest;

/// <summary>
/// Wraps the DownloadTestResult passed to DownloadTaskComplete, stored by reference with no null
/// check, and exposes it read-only as P0.
/// </summary>
public class DownloadTaskCompleteEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0;

	public DownloadTaskCompleteEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Carries both arguments of DownloadTaskError in call order: the Java exception as P0 and the
/// DownloadTestResult as P1; neither is checked for null.
/// </summary>
public class DownloadTaskErrorEventArgs : System.EventArgs
{
	private readonly global::Java.Lang.Exception p0;
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p1;

	public DownloadTaskErrorEventArgs (global::Java.Lang.Exception p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p1)
	{
		this.p0 = p0;
		this.p1 = p1;
	}

	public global::Java.Lang.Exception P0 {
		get { return p0; }
	}
	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult P1 {
		get { return p1; }
	}
}
/// <summary>
/// Wraps the DownloadTestResult of a single DownloadTaskProgressUpdated call, so a new instance
/// exists for each progress report.
/// </summary>
public class DownloadTaskProgressUpdatedEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0;

	public DownloadTaskProgressUpdatedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Wraps the DownloadTestResult passed to DownloadTaskTimedOut; it is kept apart from the error
/// args, which additionally carry an exception.
/// </summary>
public class DownloadTaskTimedOutEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0;

	public DownloadTaskTimedOutEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Ping counterpart of DownloadTaskCompleteEventArgs, holding a PingTestResult as P0.
/// </summary>
public class PingTaskCompleteEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0;

	public PingTaskCompleteEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Holds the Java exception (P0) and PingTestResult (P1) from PingTaskError, in the same order as
/// the callback's parameters.
/// </summary>
public class PingTaskErrorEventArgs : System.EventArgs
{
	private readonly global::Java.Lang.Exception p0;
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p1;

	public PingTaskErrorEventArgs (global::Java.Lang.Exception p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p1)
	{
		this.p0 = p0;
		this.p1 = p1;
	}

	public global::Java.Lang.Exception P0 {
		get { return p0; }
	}
	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult P1 {
		get { return p1; }
	}
}
/// <summary>
/// Wraps the PingTestResult from one PingTaskProgressUpdated call.
/// </summary>
public class PingTaskProgressUpdatedEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0;

	public PingTaskProgressUpdatedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Wraps the PingTestResult passed to PingTaskTimedOut.
/// </summary>
public class PingTaskTimedOutEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0;

	public PingTaskTimedOutEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Upload counterpart of the complete args, holding an UploadTestResult as P0.
/// </summary>
public class UploadTaskCompleteEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0;

	public UploadTaskCompleteEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Holds the Java exception (P0) and UploadTestResult (P1) from UploadTaskError.
/// </summary>
public class UploadTaskErrorEventArgs : System.EventArgs
{
	private readonly global::Java.Lang.Exception p0;
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p1;

	public UploadTaskErrorEventArgs (global::Java.Lang.Exception p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p1)
	{
		this.p0 = p0;
		this.p1 = p1;
	}

	public global::Java.Lang.Exception P0 {
		get { return p0; }
	}
	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult P1 {
		get { return p1; }
	}
}
/// <summary>
/// Wraps the UploadTestResult from one UploadTaskProgressUpdated call.
/// </summary>
public class UploadTaskProgressUpdatedEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0;

	public UploadTaskProgressUpdatedEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// Wraps the UploadTestResult passed to UploadTaskTimedOut.
/// </summary>
public class UploadTaskTimedOutEventArgs : System.EventArgs
{
	private readonly global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0;

	public UploadTaskTimedOutEventArgs (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0)
	{
		this.p0 = p0;
	}

	public global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult P0 {
		get { return p0; }
	}
}
/// <summary>
/// The registered Java name must match the string given to StartCreateInstance in the constructor,
/// since that string is what the Java peer is created from.
/// </summary>
[global::Android.Runtime.Register ("mono/com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTaskListenerImplementor")]
internal sealed class ISpeedTestTaskListenerImplementor : global::Java.Lang.Object, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Speedtest.ISpeedTestTaskListener
{
	/// <summary>
	/// Set once in the constructor and passed as the sender argument of every handler call; any
	/// object, including null, is accepted.
	/// </summary>
	object sender;

	/// <summary>
	/// Base construction first starts a Java instance through its no-argument constructor ("()V"),
	/// and TransferLocalRef hands the resulting local JNI reference to this object to manage.
	/// </summary>
	public ISpeedTestTaskListenerImplementor (object sender) : base (
		global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pelvaria/mcc/api/scriptprocessor/tasks/speedtest/SpeedTestTaskListenerImplementor", "()V"),
		global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
	{
		// Completes the Java-side construction begun in the base call, using the same "()V"
		// signature; sender is assigned only afterwards.
		global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		this.sender = sender;
	}

#pragma warning disable 0169
	/// <summary>
	/// A public delegate field rather than an event, so callers can combine handlers with += or
	/// replace all of them with a plain assignment; every other handler field below works the same
	/// way.
	/// </summary>
	public System.EventHandler<DownloadTaskCompleteEventArgs> DownloadTaskCompleteHandler;
#pragma warning restore 0169

	/// <summary>
	/// Reached when the listener's DownloadTaskComplete is called; with no handler set, the call
	/// does nothing.
	/// </summary>
	public void DownloadTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0)
	{
		// Copying the field into a local first means a handler removed between the null check and
		// the call cannot cause a NullReferenceException.
		var __h = DownloadTaskCompleteHandler;
		if (__h != null)
			__h (sender, new DownloadTaskCompleteEventArgs (p0));
	}

#pragma warning disable 0169
	public System.EventHandler<DownloadTaskErrorEventArgs> DownloadTaskErrorHandler;
#pragma warning restore 0169

	/// <summary>
	/// Passes the exception and the result on together, so a handler can inspect whatever result
	/// the caller supplied alongside the failure.
	/// </summary>
	public void DownloadTaskError (global::Java.Lang.Exception p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p1)
	{
		var __h = DownloadTaskErrorHandler;
		if (__h != null)
			__h (sender, new DownloadTaskErrorEventArgs (p0, p1));
	}

#pragma warning disable 0169
	public System.EventHandler<DownloadTaskProgressUpdatedEventArgs> DownloadTaskProgressUpdatedHandler;
#pragma warning restore 0169

	/// <summary>
	/// Called once per progress report; each call allocates new event args before invoking the
	/// handler.
	/// </summary>
	public void DownloadTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0)
	{
		var __h = DownloadTaskProgressUpdatedHandler;
		if (__h != null)
			__h (sender, new DownloadTaskProgressUpdatedEventArgs (p0));
	}

#pragma warning disable 0169
	/// <summary>
	/// Uses the non-generic EventHandler because the started callback has no parameters to forward.
	/// </summary>
	public System.EventHandler DownloadTaskStartedHandler;
#pragma warning restore 0169

	/// <summary>
	/// Invokes the handler with a new plain System.EventArgs instance, since there is no payload to
	/// carry.
	/// </summary>
	public void DownloadTaskStarted ()
	{
		var __h = DownloadTaskStartedHandler;
		if (__h != null)
			__h (sender, new System.EventArgs ());
	}

#pragma warning disable 0169
	public System.EventHandler<DownloadTaskTimedOutEventArgs> DownloadTaskTimedOutHandler;
#pragma warning restore 0169

	/// <summary>
	/// Separate from DownloadTaskError, so a timeout reaches only DownloadTaskTimedOutHandler and
	/// never the error handler.
	/// </summary>
	public void DownloadTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.DownloadTestResult p0)
	{
		var __h = DownloadTaskTimedOutHandler;
		if (__h != null)
			__h (sender, new DownloadTaskTimedOutEventArgs (p0));
	}

#pragma warning disable 0169
	public System.EventHandler<PingTaskCompleteEventArgs> PingTaskCompleteHandler;
#pragma warning restore 0169

	/// <summary>
	/// Same dispatch pattern as DownloadTaskComplete, applied to the ping result.
	/// </summary>
	public void PingTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0)
	{
		var __h = PingTaskCompleteHandler;
		if (__h != null)
			__h (sender, new PingTaskCompleteEventArgs (p0));
	}

#pragma warning disable 0169
	public System.EventHandler<PingTaskErrorEventArgs> PingTaskErrorHandler;
#pragma warning restore 0169

	/// <summary>
	/// Forwards the exception and PingTestResult in their original order as P0 and P1.
	/// </summary>
	public void PingTaskError (global::Java.Lang.Exception p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p1)
	{
		var __h = PingTaskErrorHandler;
		if (__h != null)
			__h (sender, new PingTaskErrorEventArgs (p0, p1));
	}

#pragma warning disable 0169
	public System.EventHandler<PingTaskProgressUpdatedEventArgs> PingTaskProgressUpdatedHandler;
#pragma warning restore 0169

	public void PingTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0)
	{
		var __h = PingTaskProgressUpdatedHandler;
		if (__h != null)
			__h (sender, new PingTaskProgressUpdatedEventArgs (p0));
	}

#pragma warning disable 0169
	public System.EventHandler PingTaskStartedHandler;
#pragma warning restore 0169

	/// <summary>
	/// Signals the start of the ping phase with empty event args.
	/// </summary>
	public void PingTaskStarted ()
	{
		var __h = PingTaskStartedHandler;
		if (__h != null)
			__h (sender, new System.EventArgs ());
	}

#pragma warning disable 0169
	public System.EventHandler<PingTaskTimedOutEventArgs> PingTaskTimedOutHandler;
#pragma warning restore 0169

	/// <summary>
	/// Routes a ping timeout only to PingTaskTimedOutHandler.
	/// </summary>
	public void PingTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Ping.PingTestResult p0)
	{
		var __h = PingTaskTimedOutHandler;
		if (__h != null)
			__h (sender, new PingTaskTimedOutEventArgs (p0));
	}

#pragma warning disable 0169
	/// <summary>
	/// The single callback not tied to the download, ping or upload phase.
	/// </summary>
	public System.EventHandler SpeedTestTaskFinishedHandler;
#pragma warning restore 0169

	/// <summary>
	/// Carries no result, so handlers get only the sender and an empty EventArgs.
	/// </summary>
	public void SpeedTestTaskFinished ()
	{
		var __h = SpeedTestTaskFinishedHandler;
		if (__h != null)
			__h (sender, new System.EventArgs ());
	}

#pragma warning disable 0169
	public System.EventHandler<UploadTaskCompleteEventArgs> UploadTaskCompleteHandler;
#pragma warning restore 0169

	/// <summary>
	/// Same dispatch pattern as the download and ping completion methods, applied to the upload
	/// result.
	/// </summary>
	public void UploadTaskComplete (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0)
	{
		var __h = UploadTaskCompleteHandler;
		if (__h != null)
			__h (sender, new UploadTaskCompleteEventArgs (p0));
	}

#pragma warning disable 0169
	public System.EventHandler<UploadTaskErrorEventArgs> UploadTaskErrorHandler;
#pragma warning restore 0169

	/// <summary>
	/// Forwards the exception and UploadTestResult in their original order as P0 and P1.
	/// </summary>
	public void UploadTaskError (global::Java.Lang.Exception p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p1)
	{
		var __h = UploadTaskErrorHandler;
		if (__h != null)
			__h (sender, new UploadTaskErrorEventArgs (p0, p1));
	}

#pragma warning disable 0169
	public System.EventHandler<UploadTaskProgressUpdatedEventArgs> UploadTaskProgressUpdatedHandler;
#pragma warning restore 0169

	public void UploadTaskProgressUpdated (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0)
	{
		var __h = UploadTaskProgressUpdatedHandler;
		if (__h != null)
			__h (sender, new UploadTaskProgressUpdatedEventArgs (p0));
	}

#pragma warning disable 0169
	public System.EventHandler UploadTaskStartedHandler;
#pragma warning restore 0169

	/// <summary>
	/// Signals the start of the upload phase with empty event args.
	/// </summary>
	public void UploadTaskStarted ()
	{
		var __h = UploadTaskStartedHandler;
		if (__h != null)
			__h (sender, new System.EventArgs ());
	}

#pragma warning disable 0169
	public System.EventHandler<UploadTaskTimedOutEventArgs> UploadTaskTimedOutHandler;
#pragma warning restore 0169

	/// <summary>
	/// Routes an upload timeout only to UploadTaskTimedOutHandler.
	/// </summary>
	public void UploadTaskTimedOut (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestResult p0)
	{
		var __h = UploadTaskTimedOutHandler;
		if (__h != null)
			__h (sender, new UploadTaskTimedOutEventArgs (p0));
	}

	/// <summary>
	/// Returns true only when no handler of any kind is set; value must be non-null because it is
	/// dereferenced without a check.
	/// </summary>
	internal static bool __IsEmpty (ISpeedTestTaskListenerImplementor value)
	{
		// Checks all 16 handler fields with &&, so a single assigned field makes the result false;
		// for example, only PingTaskStartedHandler set gives false, and all fields null gives
		// true.
		return value.DownloadTaskCompleteHandler == null && value.DownloadTaskErrorHandler == null && value.DownloadTaskProgressUpdatedHandler == null && value.DownloadTaskStartedHandler == null && value.DownloadTaskTimedOutHandler == null && value.PingTaskCompleteHandler == null && value.PingTaskErrorHandler == null && value.PingTaskProgressUpdatedHandler == null && value.PingTaskStartedHandler == null && value.PingTaskTimedOutHandler == null && value.SpeedTestTaskFinishedHandler == null && value.UploadTaskCompleteHandler == null && value.UploadTaskErrorHandler == null && value.UploadTaskProgressUpdatedHandler == null && value.UploadTaskStartedHandler == null && value.UploadTaskTimedOutHandler == null;
	}
}

using System;
using Android.Runtime;

namespace Org.Apache.Commons.Net.Telnet
{
	/// <summary>
	/// Use this class to wrap a delegate in a Java instance.
	/// </summary>
	/// <remarks>
	/// The Handler field should be set to an instance of a delegate.
	/// </remarks>
	[global::Android.Runtime.Register ("mono/org/apache/commons/net/telnet/TelnetInputListenerImplementor")]
	internal sealed class ITelnetInputListenerImplementor : Java.Lang.Object, ITelnetInputListener {

		/// <summary>
		/// Passed as the sender argument of every raised event.
		/// </summary>
		object sender;

		public EventHandler Handler;

		/// <summary>
		/// Builds a Java-side object that forwards telnetInputAvailable to the Handler delegate.
		/// </summary>
		public ITelnetInputListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/org/apache/commons/net/telnet/TelnetInputListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void TelnetInputAvailable ()
		{
			// Copying the field first keeps the null check and the call on the same delegate even
			// if Handler changes concurrently.
			EventHandler h = Handler;
			if (h != null)
				h (sender, new EventArgs ());
		}

		/// <summary>
		/// True once no subscribers remain, which lets the owner drop this listener.
		/// </summary>
		internal static bool __IsEmpty (ITelnetInputListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

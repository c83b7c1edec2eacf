/*
 * Mirrors the Java notification codes as compile-time constants, from 1 for RECEIVED_DO through 5
 * for RECEIVED_COMMAND. The internal constructor keeps other assemblies from deriving from
 * TelnetNotificationHandler. The Obsolete attribute with error set turns any use of
 * TelnetNotificationHandlerConsts into a compile error, and its private constructor allows no
 * instances.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Net.Telnet {

	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetNotificationHandler", DoNotGenerateAcw=true)]
	public abstract class TelnetNotificationHandler : global::Java.Lang.Object {
		[Register ("RECEIVED_DO")]
		public const int ReceivedDo = (int) 1;
		[Register ("RECEIVED_DONT")]
		public const int ReceivedDont = (int) 2;
		[Register ("RECEIVED_WILL")]
		public const int ReceivedWill = (int) 3;
		[Register ("RECEIVED_WONT")]
		public const int ReceivedWont = (int) 4;
		[Register ("RECEIVED_COMMAND")]
		public const int ReceivedCommand = (int) 5;

		internal TelnetNotificationHandler ()
		{
		}
	}
	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetNotificationHandler", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'TelnetNotificationHandler' type. This type will be removed in a future release.", true)]
	public abstract class TelnetNotificationHandlerConsts : TelnetNotificationHandler {
		private TelnetNotificationHandlerConsts ()
		{
		}
	}

}

/*
 * Maps the Apache Commons Net listener for protocol traffic. It extends java.util.EventListener
 * and has one callback for a command sent and one for a reply received.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Net {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/net/ProtocolCommandListener", "", "Org.Apache.Commons.Net.IProtocolCommandListenerInvoker")]
	public interface IProtocolCommandListener : global::Java.Util.IEventListener {

		[global::Android.Runtime.RegisterAttribute ("protocolCommandSent", "(Lorg/apache/commons/net/ProtocolCommandEvent;)V", "GetProtocolCommandSent_Lorg_apache_commons_net_ProtocolCommandEvent_Handler:Org.Apache.Commons.Net.IProtocolCommandListenerInvoker, TellaTia.Android")]
		void ProtocolCommandSent (global::Org.Apache.Commons.Net.ProtocolCommandEvent? p0);

		/// <summary>
		/// Shares its descriptor with protocolCommandSent, so only the Java method name separates
		/// the two. The event is declared nullable in both.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("protocolReplyReceived", "(Lorg/apache/commons/net/ProtocolCommandEvent;)V", "GetProtocolReplyReceived_Lorg_apache_commons_net_ProtocolCommandEvent_Handler:Org.Apache.Commons.Net.IProtocolCommandListenerInvoker, TellaTia.Android")]
		void ProtocolReplyReceived (global::Org.Apache.Commons.Net.ProtocolCommandEvent? p0);

	}
}

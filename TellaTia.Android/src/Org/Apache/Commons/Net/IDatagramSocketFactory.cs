/*
 * Maps the Apache Commons Net factory interface for java.net.DatagramSocket objects. It has three
 * overloads that share one Java name and differ only in their arguments.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Net {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/net/DatagramSocketFactory", "", "Org.Apache.Commons.Net.IDatagramSocketFactoryInvoker")]
	public interface IDatagramSocketFactory : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.RegisterAttribute ("createDatagramSocket", "()Ljava/net/DatagramSocket;", "GetCreateDatagramSocketHandler:Org.Apache.Commons.Net.IDatagramSocketFactoryInvoker, TellaTia.Android")]
		global::Java.Net.DatagramSocket? CreateDatagramSocket ();

		/// <summary>
		/// All three overloads are named createDatagramSocket in Java. They are told apart only by
		/// their descriptors: no arguments, one int, or an int followed by an InetAddress.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createDatagramSocket", "(I)Ljava/net/DatagramSocket;", "GetCreateDatagramSocket_IHandler:Org.Apache.Commons.Net.IDatagramSocketFactoryInvoker, TellaTia.Android")]
		global::Java.Net.DatagramSocket? CreateDatagramSocket (int p0);

		/// <summary>
		/// Both the InetAddress argument and the returned socket are declared nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createDatagramSocket", "(ILjava/net/InetAddress;)Ljava/net/DatagramSocket;", "GetCreateDatagramSocket_ILjava_net_InetAddress_Handler:Org.Apache.Commons.Net.IDatagramSocketFactoryInvoker, TellaTia.Android")]
		global::Java.Net.DatagramSocket? CreateDatagramSocket (int p0, global::Java.Net.InetAddress? p1);

	}
}

/*
 * Maps the Apache Commons Net FTP interface through which an object accepts an FTPClientConfig.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Net.Ftp {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/net/ftp/Configurable", "", "Org.Apache.Commons.Net.Ftp.IConfigurableInvoker")]
	public interface IConfigurable : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The FTPClientConfig argument is declared nullable, and the method returns nothing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("configure", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler:Org.Apache.Commons.Net.Ftp.IConfigurableInvoker, TellaTia.Android")]
		void Configure (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? p0);

	}
}

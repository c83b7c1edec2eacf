/*
 * Asks whether one FTPFile passes the filter; the trailing Z in the JNI signature marks a Java
 * boolean return, surfaced as bool.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp;

/// <summary>
/// Mirror of Apache Commons Net <c>FTPFileFilter</c>.
/// </summary>
[Register("org/apache/commons/net/ftp/FTPFileFilter", "", "Org.Apache.Commons.Net.Ftp.IFTPFileFilterInvoker")]
public interface IFTPFileFilter : IJavaObject
{
    [Register("accept", "(Lorg/apache/commons/net/ftp/FTPFile;)Z", "GetAccept_Lorg_apache_commons_net_ftp_FTPFile_Handler:Org.Apache.Commons.Net.Ftp.IFTPFileFilterInvoker, TellaTia.Android")]
    bool Accept(FTPFile p0);
}

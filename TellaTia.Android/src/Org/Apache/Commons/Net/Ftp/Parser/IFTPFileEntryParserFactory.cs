/*
 * Builds Java FTP entry parsers on request, either from a plain string key or from an
 * FTPClientConfig, and returns them through the managed parser interface.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser;

/// <summary>
/// Mirror of Apache Commons Net <c>FTPFileEntryParserFactory</c>.
/// </summary>
[Register("org/apache/commons/net/ftp/parser/FTPFileEntryParserFactory", "", "Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactoryInvoker")]
public interface IFTPFileEntryParserFactory : IJavaObject
{
    [Register("createFileEntryParser", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateFileEntryParser_Ljava_lang_String_Handler:Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactoryInvoker, TellaTia.Android")]
    IFTPFileEntryParser CreateFileEntryParser(string p0);

    /// <summary>
    /// Both overloads share the Java name createFileEntryParser and differ only in the JNI
    /// parameter type, so each needs its own signature and its own handler name to be bound
    /// correctly.
    /// </summary>
    [Register("createFileEntryParser", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)Lorg/apache/commons/net/ftp/FTPFileEntryParser;", "GetCreateFileEntryParser_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler:Org.Apache.Commons.Net.Ftp.Parser.IFTPFileEntryParserFactoryInvoker, TellaTia.Android")]
    IFTPFileEntryParser CreateFileEntryParser(FTPClientConfig p0);
}

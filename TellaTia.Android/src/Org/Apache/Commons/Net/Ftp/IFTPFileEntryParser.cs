/*
 * Gives .NET code a typed view of a Java FTP entry parser, so it can call a Java object or supply
 * its own. Each member's Register attribute binds it to the Java method of that name by JNI
 * signature, and names a handler in the invoker type that carries calls from Java into managed
 * code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp;

/// <summary>
/// Managed interface mirror of Apache Commons Net <c>FTPFileEntryParser</c>.
/// </summary>
[Register("org/apache/commons/net/ftp/FTPFileEntryParser", "", "Org.Apache.Commons.Net.Ftp.IFTPFileEntryParserInvoker")]
public interface IFTPFileEntryParser : IJavaObject
{
    [Register("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler:Org.Apache.Commons.Net.Ftp.IFTPFileEntryParserInvoker, TellaTia.Android")]
    FTPFile ParseFTPEntry(string p0);

    /// <summary>
    /// The JNI signature carries only a raw java.util.List, so the string element type exists only
    /// on the managed side.
    /// </summary>
    [Register("preParse", "(Ljava/util/List;)Ljava/util/List;", "GetPreParse_Ljava_util_List_Handler:Org.Apache.Commons.Net.Ftp.IFTPFileEntryParserInvoker, TellaTia.Android")]
    IList<string> PreParse(IList<string> p0);

    [Register("readNextEntry", "(Ljava/io/BufferedReader;)Ljava/lang/String;", "GetReadNextEntry_Ljava_io_BufferedReader_Handler:Org.Apache.Commons.Net.Ftp.IFTPFileEntryParserInvoker, TellaTia.Android")]
    string ReadNextEntry(Java.IO.BufferedReader p0);
}

/*
 * Turns a timestamp string into a java.util.Calendar; the result stays a Java object from
 * Java.Util rather than becoming a DateTime.
 */
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Org.Apache.Commons.Net.Ftp.Parser;

/// <summary>
/// Mirror of Apache Commons Net <c>FTPTimestampParser</c>.
/// </summary>
[Register("org/apache/commons/net/ftp/parser/FTPTimestampParser", "", "Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParserInvoker")]
public interface IFTPTimestampParser : IJavaObject
{
    [Register("parseTimestamp", "(Ljava/lang/String;)Ljava/util/Calendar;", "GetParseTimestamp_Ljava_lang_String_Handler:Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParserInvoker, TellaTia.Android")]
    Calendar ParseTimestamp(string p0);
}

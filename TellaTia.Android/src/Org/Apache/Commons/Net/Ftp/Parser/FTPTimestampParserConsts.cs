/*
 * Keeps an older name mapped to the same Java type. Any use is a compile error, and the private
 * constructor blocks creation.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[Register ("org/apache/commons/net/ftp/parser/FTPTimestampParser", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'FTPTimestampParser' type. This type will be removed in a future release.", error: true)]
	public abstract class FTPTimestampParserConsts : global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParser {

		private FTPTimestampParserConsts ()
		{
		}

	}
}

/*
 * Binds the Java timestamp-parser type as an abstract class holding two SimpleDateFormat pattern
 * constants; the internal constructor keeps instantiation within this assembly.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/FTPTimestampParser", DoNotGenerateAcw=true)]
	public abstract class FTPTimestampParser : global::Java.Lang.Object {

		/// <summary>
		/// Month, day and time of day, with no year.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_RECENT_SDF")]
		public const string DefaultRecentSdf = "MMM d HH:mm";
		[global::Android.Runtime.Register ("DEFAULT_SDF")]
		public const string DefaultSdf = "MMM d yyyy";

		internal FTPTimestampParser ()
		{
		}

	}
}

/*
 * Adds a string-to-string encode to the object-based IEncoder that this interface extends.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Commons.Codec {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/codec/StringEncoder", "", "Org.Apache.Commons.Codec.IStringEncoderInvoker")]
	public interface IStringEncoder : global::Org.Apache.Commons.Codec.IEncoder {

		/// <summary>
		/// Java strings cross as C# strings, and both the input and the output are nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("encode", "(Ljava/lang/String;)Ljava/lang/String;", "GetEncode_Ljava_lang_String_Handler:Org.Apache.Commons.Codec.IStringEncoderInvoker, TellaTia.Android")]
		string? Encode (string? p0);

	}
}

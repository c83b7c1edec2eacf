/*
 * Adds a string-to-string decode to the object-based IDecoder that this interface extends.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Commons.Codec {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/codec/StringDecoder", "", "Org.Apache.Commons.Codec.IStringDecoderInvoker")]
	public interface IStringDecoder : global::Org.Apache.Commons.Codec.IDecoder {

		/// <summary>
		/// Java strings cross as C# strings, and both the input and the output are nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("decode", "(Ljava/lang/String;)Ljava/lang/String;", "GetDecode_Ljava_lang_String_Handler:Org.Apache.Commons.Codec.IStringDecoderInvoker, TellaTia.Android")]
		string? Decode (string? p0);

	}
}

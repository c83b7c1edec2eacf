/*
 * Maps the Apache Commons Codec Decoder interface, whose one method turns a Java object into
 * another object.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Org.Apache.Commons.Codec {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/codec/Decoder", "", "Org.Apache.Commons.Codec.IDecoderInvoker")]
	public interface IDecoder : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Both the input and the result are declared nullable Java objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("decode", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetDecode_Ljava_lang_Object_Handler:Org.Apache.Commons.Codec.IDecoderInvoker, TellaTia.Android")]
		global::Java.Lang.Object? Decode (global::Java.Lang.Object? p0);

	}
}

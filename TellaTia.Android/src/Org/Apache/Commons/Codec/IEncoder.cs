/*
 * Maps the Apache Commons Codec Encoder interface, whose one method turns a Java object into
 * another object.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Org.Apache.Commons.Codec {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/codec/Encoder", "", "Org.Apache.Commons.Codec.IEncoderInvoker")]
	public interface IEncoder : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Both the input and the result are declared nullable Java objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("encode", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetEncode_Ljava_lang_Object_Handler:Org.Apache.Commons.Codec.IEncoderInvoker, TellaTia.Android")]
		global::Java.Lang.Object? Encode (global::Java.Lang.Object? p0);

	}
}

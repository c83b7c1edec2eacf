/*
 * Binds the Java kotlinx ChunkedDecoder interface. Its single method takes a Kotlin Function1
 * callback and returns nothing, so any result reaches the caller only through that callback.
 */
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Encoding {
	[global::Android.Runtime.Register ("kotlinx/serialization/encoding/ChunkedDecoder", "", "Kotlinx.Serialization.Encoding.IChunkedDecoderInvoker")]
	public interface IChunkedDecoder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("decodeStringChunked", "(Lkotlin/jvm/functions/Function1;)V", "GetDecodeStringChunked_Lkotlin_jvm_functions_Function1_Handler:Kotlinx.Serialization.Encoding.IChunkedDecoderInvoker, ObraNex.Android")]
		void DecodeStringChunked (global::Kotlin.Jvm.Functions.IFunction1 consumeChunk);

	}

}

/*
 * Adds a byte-array decode to the object-based IDecoder that this interface extends.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Codec {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/codec/BinaryDecoder", "", "Org.Apache.Commons.Codec.IBinaryDecoderInvoker")]
	public interface IBinaryDecoder : global::Org.Apache.Commons.Codec.IDecoder {

		/// <summary>
		/// The ([B)[B descriptor makes this a separate Java overload from the Object-based decode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("decode", "([B)[B", "GetDecode_arrayBHandler:Org.Apache.Commons.Codec.IBinaryDecoderInvoker, TellaTia.Android")]
		byte[] Decode (byte[] p0);

	}
}

/*
 * Adds a byte-array encode to the object-based IEncoder that this interface extends.
 */
using Android.Runtime;

namespace Org.Apache.Commons.Codec {
	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/codec/BinaryEncoder", "", "Org.Apache.Commons.Codec.IBinaryEncoderInvoker")]
	public interface IBinaryEncoder : global::Org.Apache.Commons.Codec.IEncoder {

		/// <summary>
		/// The ([B)[B descriptor makes this a separate Java overload from the Object-based encode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("encode", "([B)[B", "GetEncode_arrayBHandler:Org.Apache.Commons.Codec.IBinaryEncoderInvoker, TellaTia.Android")]
		byte[] Encode (byte[] p0);

	}
}

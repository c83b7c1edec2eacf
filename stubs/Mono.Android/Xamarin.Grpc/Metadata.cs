// Compile-only stand-in for the gRPC binding's io.grpc.Metadata: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Grpc
{
    [Register("io/grpc/Metadata", DoNotGenerateAcw = true)]
    public sealed class Metadata : Java.Lang.Object
    {
        internal Metadata(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Empty in this stub, while gRPC's BinaryMarshaller declares toBytes and parseBytes.
        /// </summary>
        [Register("io/grpc/Metadata$BinaryMarshaller", "", "Xamarin.Grpc.Metadata/IBinaryMarshallerInvoker")]
        public interface IBinaryMarshaller : IJavaObject, IJavaPeerable
        {
        }

        [Register("io/grpc/Metadata$Key", DoNotGenerateAcw = true)]
        public abstract class Key : Java.Lang.Object
        {
            protected Key(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}

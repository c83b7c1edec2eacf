// Compile-only stand-in for the gRPC binding's io.grpc.MethodDescriptor: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Grpc
{
    [Register("io/grpc/MethodDescriptor", DoNotGenerateAcw = true)]
    public sealed class MethodDescriptor : Java.Lang.Object
    {
        internal MethodDescriptor(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Empty in this stub, while gRPC's Marshaller declares stream and parse.
        /// </summary>
        [Register("io/grpc/MethodDescriptor$Marshaller", "", "Xamarin.Grpc.MethodDescriptor/IMarshallerInvoker")]
        public interface IMarshaller : IJavaObject, IJavaPeerable
        {
        }
    }
}

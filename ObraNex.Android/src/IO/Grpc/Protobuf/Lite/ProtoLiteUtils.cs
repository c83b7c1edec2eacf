/*
 * Exposes three static Java factory methods of io/grpc/protobuf/lite/ProtoLiteUtils to managed
 * code, each returning a gRPC marshaller built from a protobuf message default instance. Every
 * wrapper takes the same path: it turns the managed argument into a JNI local reference and packs
 * the arguments into a stack array. It then calls the static Java method through the shared member
 * table, keyed by name and JNI signature, and wraps the returned handle in a managed interface.
 * The class has no public constructor, so it is used only through these static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Grpc.Protobuf.Lite {
	[global::Android.Runtime.Register ("io/grpc/protobuf/lite/ProtoLiteUtils", DoNotGenerateAcw=true)]
	public sealed class ProtoLiteUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/grpc/protobuf/lite/ProtoLiteUtils", typeof (ProtoLiteUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ProtoLiteUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("marshaller", "(Ljava/lang/Object;)Lio/grpc/MethodDescriptor$Marshaller;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.MessageLite"})]
		public static unsafe global::Xamarin.Grpc.MethodDescriptor.IMarshaller Marshaller (global::Java.Lang.Object defaultInstance)
		{
			// Must match the Java name and descriptor exactly, or the method lookup fails when the
			// call is made.
			const string __id = "marshaller.(Ljava/lang/Object;)Lio/grpc/MethodDescriptor$Marshaller;";
			IntPtr native_defaultInstance = JNIEnv.ToLocalJniHandle (defaultInstance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultInstance);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.MethodDescriptor.IMarshaller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws: the argument's local reference is freed, and
				// KeepAlive stops the managed argument from being collected before the call is
				// done with its Java peer.
				JNIEnv.DeleteLocalRef (native_defaultInstance);
				global::System.GC.KeepAlive (defaultInstance);
			}
		}

		[Register ("marshallerWithRecursionLimit", "(Ljava/lang/Object;I)Lio/grpc/MethodDescriptor$Marshaller;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.MessageLite"})]
		public static unsafe global::Xamarin.Grpc.MethodDescriptor.IMarshaller MarshallerWithRecursionLimit (global::Java.Lang.Object defaultInstance, int recursionLimit)
		{
			const string __id = "marshallerWithRecursionLimit.(Ljava/lang/Object;I)Lio/grpc/MethodDescriptor$Marshaller;";
			IntPtr native_defaultInstance = JNIEnv.ToLocalJniHandle (defaultInstance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_defaultInstance);
				// recursionLimit is passed unchanged as a Java int; no range check is made on the
				// managed side.
				__args [1] = new JniArgumentValue (recursionLimit);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.MethodDescriptor.IMarshaller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultInstance);
				global::System.GC.KeepAlive (defaultInstance);
			}
		}

		[Register ("metadataMarshaller", "(Ljava/lang/Object;)Lio/grpc/Metadata$BinaryMarshaller;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.MessageLite"})]
		public static unsafe global::Xamarin.Grpc.Metadata.IBinaryMarshaller MetadataMarshaller (global::Java.Lang.Object defaultInstance)
		{
			const string __id = "metadataMarshaller.(Ljava/lang/Object;)Lio/grpc/Metadata$BinaryMarshaller;";
			IntPtr native_defaultInstance = JNIEnv.ToLocalJniHandle (defaultInstance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultInstance);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same steps as Marshaller, except that the result is wrapped as a metadata binary
				// marshaller instead of a method marshaller.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.Metadata.IBinaryMarshaller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultInstance);
				global::System.GC.KeepAlive (defaultInstance);
			}
		}
	}
}

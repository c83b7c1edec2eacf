/*
 * Exposes the static helpers of the Java class io/grpc/protobuf/ProtoUtils to managed code through
 * JNI, so that protobuf messages can produce gRPC metadata keys and marshallers. Every member
 * lookup and call goes through the single shared _members table, which is bound to the Java class
 * by its JNI name. Each public method follows the same pattern. It takes a local JNI reference to
 * the managed argument and places it in a stack-allocated argument array. It then calls the static
 * Java method by name and signature, wraps the returned reference as a managed object, and finally
 * releases the argument reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Grpc.Protobuf;

namespace IO.Grpc.Protobuf {
	/// <summary>
	/// <para>Utility methods for using protobuf with grpc. </para>
	/// </summary>
	/// <java-name>
	/// io/grpc/protobuf/ProtoUtils
	/// </java-name>
	[global::Android.Runtime.Register ("io/grpc/protobuf/ProtoUtils", DoNotGenerateAcw=true)]
	public sealed partial class ProtoUtils : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table; it is the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties this type to the Java class named by the string; the method keys used below must
		/// match that class's real method names and JNI signatures.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Potential Code Quality Issues", "RECS0108:Warns about static fields in generic types", Justification = "<Pending>")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/grpc/protobuf/ProtoUtils", typeof (ProtoUtils));

		/// <summary>
		/// Hands the runtime the one static table, so that every instance resolves members against
		/// the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "<Pending>")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class; it is the same value as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(ProtoUtils), as recorded when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Lets the runtime wrap an existing Java reference; transfer tells the wrapper how to
		/// treat that reference.
		/// </summary>
		internal ProtoUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java generic bound is kept only as metadata, so the managed parameter accepts any
		/// Java object and passes it to keyForProto as it is.
		/// </summary>
		[global::Android.Runtime.Register ("keyForProto", "(Ljava/lang/Object;)Lio/grpc/Metadata$Key;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.Message"})]
		public static unsafe global::Xamarin.Grpc.Metadata.Key KeyForProto (global::Java.Lang.Object instance)
		{
			// Creates a local reference that this method owns and must delete in the finally
			// block.
			var native_instance = global::Android.Runtime.JNIEnv.ToLocalJniHandle (instance);
			try {
				// One slot per Java parameter; the slot count must match the parameter count in
				// the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instance);
				// The lookup key is the method name, a dot, then the JNI signature: one Object in,
				// a Metadata$Key out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("keyForProto.(Ljava/lang/Object;)Lio/grpc/Metadata$Key;", __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.Metadata.Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument's local reference is released
				// on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instance);
				// Keeps the managed argument reachable until after the Java call, so the collector
				// cannot reclaim it while its handle is in use.
				global::System.GC.KeepAlive (instance);
			}
		}

		/// <java-name>
		/// marshaller
		/// </java-name>
		[global::Android.Runtime.Register ("marshaller", "(Ljava/lang/Object;)Lio/grpc/MethodDescriptor$Marshaller;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.Message"})]
		public static unsafe global::Xamarin.Grpc.MethodDescriptor.IMarshaller Marshaller (global::Java.Lang.Object defaultInstance)
		{
			// Follows the same steps as KeyForProto, but the Java method returns a
			// MethodDescriptor$Marshaller, which is wrapped as the managed IMarshaller interface.
			var native_defaultInstance = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultInstance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultInstance);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("marshaller.(Ljava/lang/Object;)Lio/grpc/MethodDescriptor$Marshaller;", __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.MethodDescriptor.IMarshaller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultInstance);
				global::System.GC.KeepAlive (defaultInstance);
			}
		}

		[global::Android.Runtime.Register ("marshallerWithRecursionLimit", "(Ljava/lang/Object;I)Lio/grpc/MethodDescriptor$Marshaller;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.Message"})]
		public static unsafe global::Xamarin.Grpc.MethodDescriptor.IMarshaller MarshallerWithRecursionLimit (global::Java.Lang.Object defaultInstance, int recursionLimit)
		{
			var native_defaultInstance = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultInstance);
			try {
				// Two slots, in signature order: the message reference for the Object parameter,
				// then the limit for I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_defaultInstance);
				// recursionLimit is passed unchanged as a JNI int; no range check is made on this
				// side.
				__args [1] = new JniArgumentValue (recursionLimit);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("marshallerWithRecursionLimit.(Ljava/lang/Object;I)Lio/grpc/MethodDescriptor$Marshaller;", __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.MethodDescriptor.IMarshaller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultInstance);
				global::System.GC.KeepAlive (defaultInstance);
			}
		}

		[global::Android.Runtime.Register ("metadataMarshaller", "(Ljava/lang/Object;)Lio/grpc/Metadata$BinaryMarshaller;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.protobuf.Message"})]
		public static unsafe global::Xamarin.Grpc.Metadata.IBinaryMarshaller MetadataMarshaller (global::Java.Lang.Object instance)
		{
			// Yields a Metadata$BinaryMarshaller for the message type, for use with binary
			// metadata values; the reference handling is the same as in the other methods.
			var native_instance = global::Android.Runtime.JNIEnv.ToLocalJniHandle (instance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instance);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("metadataMarshaller.(Ljava/lang/Object;)Lio/grpc/Metadata$BinaryMarshaller;", __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Grpc.Metadata.IBinaryMarshaller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instance);
				global::System.GC.KeepAlive (instance);
			}
		}
	}
}

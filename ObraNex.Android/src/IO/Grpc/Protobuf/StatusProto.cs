/*
 * Binds the Java class io/grpc/protobuf/StatusProto to a managed type for JNI, using the same peer
 * plumbing as ProtoUtils. This declaration holds only the members that tie the type to its Java
 * class and exposes no Java methods. All of its handle and type queries read the one static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Grpc.Protobuf;

namespace IO.Grpc.Protobuf {
	/// <summary>
	/// <para><see href="https://github.com/googleapis/googleapis/tree/master/google/rpc">RpcStatus</see> message for <see href="https://github.com/grpc/grpc">gRPC</see>. </para>
	/// </summary>
	/// <java-name>
	/// io/grpc/protobuf/StatusProto
	/// </java-name>
	[global::Android.Runtime.Register ("io/grpc/protobuf/StatusProto", DoNotGenerateAcw=true)]
	public sealed partial class StatusProto : global::Java.Lang.Object {
		/// <summary>
		/// Class handle from the shared table; it matches ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table bound to the Java class by its JNI name; the managed type given here is what
		/// ThresholdType returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Potential Code Quality Issues", "RECS0108:Warns about static fields in generic types", Justification = "<Pending>")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/grpc/protobuf/StatusProto", typeof (StatusProto));

		/// <summary>
		/// The runtime reads this to resolve members of this class, and every instance shares the
		/// one static table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "<Pending>")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(StatusProto), as recorded in the table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Only the runtime or this assembly can create instances, by wrapping an existing Java
		/// reference; with the class sealed and no public constructor, managed code cannot create a
		/// new Java object.
		/// </summary>
		internal StatusProto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Binds the Java class com/google/protobuf/compiler/PluginProtos as a sealed managed wrapper with
 * no Java members of its own. It holds only the JNI plumbing: a static member table for the class,
 * the class handle, and the overrides that tell the Java.Lang.Object base which Java class and
 * managed type are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Compiler {
	[global::Android.Runtime.Register ("com/google/protobuf/compiler/PluginProtos", DoNotGenerateAcw=true)]
	public sealed class PluginProtos : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type; class_ref, JniPeerMembers, ThresholdClass and ThresholdType all
		/// read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/compiler/PluginProtos", typeof (PluginProtos));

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

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether the wrapper takes
		/// over the handle.
		/// </summary>
		internal PluginProtos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

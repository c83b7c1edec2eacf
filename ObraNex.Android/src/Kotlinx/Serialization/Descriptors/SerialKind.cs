/*
 * Managed wrapper for the Java class kotlinx/serialization/descriptors/SerialKind, so .NET code
 * can hold and pass its instances. The abstract class adds no callable members. SerialKindInvoker
 * is the concrete type the runtime can create when a Java object of this abstract class reaches
 * managed code. Both register the same JNI class name, and each keeps its own member lookup, which
 * the class reference and peer properties read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Descriptors {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.descriptors']/class[@name='SerialKind']"
	[global::Android.Runtime.Register ("kotlinx/serialization/descriptors/SerialKind", DoNotGenerateAcw=true)]
	public abstract partial class SerialKind : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class by its JNI name; class_ref, JniPeerMembers and
		/// ThresholdClass all read the cached class reference from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/descriptors/SerialKind", typeof (SerialKind));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares against this class and the type below to tell this binding
			// apart from managed subclasses of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes ownership of
		/// the JNI reference.
		/// </summary>
		protected SerialKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("kotlinx/serialization/descriptors/SerialKind", DoNotGenerateAcw=true)]
	internal partial class SerialKindInvoker : SerialKind {

		public SerialKindInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to SerialKindInvoker, so ThresholdType reports the invoker rather than the
		/// abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/descriptors/SerialKind", typeof (SerialKindInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

/*
 * Managed wrapper for the Java class kotlinx/serialization/encoding/AbstractDecoder, with no
 * callable members of its own, so .NET code only holds and passes its instances. It is abstract
 * and has only the handle constructor, so a wrapper is made for an object that already exists on
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Encoding {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractDecoder']"
	[global::Android.Runtime.Register ("kotlinx/serialization/encoding/AbstractDecoder", DoNotGenerateAcw=true)]
	public abstract partial class AbstractDecoder : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class by its JNI name once, when the type is first used; every
		/// property below reads the class handle or the managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/AbstractDecoder", typeof (AbstractDecoder));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer argument decides whether the wrapper owns the JNI reference it is passed.
		/// </summary>
		protected AbstractDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Wraps values of the Java enum org.apache.commons.codec.CodecPolicy for .NET code, deriving from
 * Java.Lang.Enum. The class is sealed, so no managed subclass can stand in for a constant. The
 * static _members table names the Java class and the managed type, and the class handle and peer
 * data below are read from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Codec {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.codec']/class[@name='CodecPolicy']"
	[global::Android.Runtime.Register ("org/apache/commons/codec/CodecPolicy", DoNotGenerateAcw=true)]
	public sealed partial class CodecPolicy : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/codec/CodecPolicy", typeof (CodecPolicy));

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
		/// Internal, so code outside this assembly cannot build one; wrappers for the enum
		/// constants come from the runtime, around Java objects that already exist.
		/// </summary>
		internal CodecPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

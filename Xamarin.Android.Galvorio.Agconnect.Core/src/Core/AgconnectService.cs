/*
 * Wraps the Java class registered as core/Service under a different managed name,
 * AgconnectService. Code that looks the type up by JNI name must use the Register string, not the
 * C# name. The static _members uses that same string, so the two stay in step.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.agconnect.core']/class[@name='AgconnectService']"
	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/Service", DoNotGenerateAcw=true)]
	public partial class AgconnectService : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/Service", typeof (AgconnectService));

		/// <summary>
		/// Handle of the Java class Service, read through _members.
		/// </summary>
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

		/// <summary>
		/// Returns AgconnectService; an instance of a managed subclass differs from it, which makes
		/// Java calls go non-virtually through ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the JNI reference.
		/// </summary>
		protected AgconnectService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Gives the abstract DatagramSocketClient a concrete managed type, so a Java object of that class
 * can be wrapped when no managed subclass matches it. It adds only its own peer table and
 * threshold type, and every call still goes through the members it inherits from
 * DatagramSocketClient.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DatagramSocketClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/DatagramSocketClient", DoNotGenerateAcw=true)]
	internal class DatagramSocketClientInvoker : DatagramSocketClient {

		/// <summary>
		/// Wraps an existing Java reference through the base constructor; this class has no other
		/// constructor.
		/// </summary>
		public DatagramSocketClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the same Java class as the base, but with this managed type, so ThresholdType
		/// reports the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/DatagramSocketClient", typeof (DatagramSocketClientInvoker));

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

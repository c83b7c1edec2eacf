/*
 * Lets .NET code hold Java org.apache.commons.net.smtp.SMTPSClient objects, deriving from the
 * SMTPClient binding to match the Java hierarchy. Its own static _members, built from the JNI name
 * and this type, supplies the class handle, the peer members and the threshold values. Lookups
 * therefore target this class rather than SMTPClient.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPSClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/smtp/SMTPSClient", DoNotGenerateAcw=true)]
	public partial class SMTPSClient : global::Org.Apache.Commons.Net.Smtp.SMTPClient {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/SMTPSClient", typeof (SMTPSClient));

		/// <summary>
		/// Hides the SMTPClient class_ref with new, so each binding keeps its own handle.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Runtime entry for wrapping a Java SMTPSClient; transfer sets who owns the JNI reference.
		/// </summary>
		protected SMTPSClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Binds the abstract Java class org.apache.commons.net.tftp.TFTPPacket as two types. The abstract
 * TFTPPacket is what .NET code sees. The internal TFTPPacketInvoker is a concrete subclass
 * registered under the same JNI name. An abstract type cannot be created, so the invoker is a type
 * the runtime can instantiate to wrap a Java packet that has no more specific binding. Each type
 * keeps its own static _members, so each one's ThresholdType names itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Tftp {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.tftp']/class[@name='TFTPPacket']"
	[global::Android.Runtime.Register ("org/apache/commons/net/tftp/TFTPPacket", DoNotGenerateAcw=true)]
	public abstract partial class TFTPPacket : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/tftp/TFTPPacket", typeof (TFTPPacket));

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
		/// Protected: reached through subclasses such as the invoker, which pass the Java handle
		/// and its ownership on.
		/// </summary>
		protected TFTPPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("org/apache/commons/net/tftp/TFTPPacket", DoNotGenerateAcw=true)]
	internal partial class TFTPPacketInvoker : TFTPPacket {

		public TFTPPacketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType below returns TFTPPacketInvoker; an invoker
		/// instance matches it, which lets Java calls on it stay virtual.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/tftp/TFTPPacket", typeof (TFTPPacketInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden here, so the inherited one reads TFTPPacket's _members,
		/// which names the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

/*
 * Gives a managed wrapper for Java TFTPRequestPacket objects. It adds only its own peer-member
 * table and threshold type, so inherited calls are resolved against the TFTPRequestPacket Java
 * class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Tftp {

	[global::Android.Runtime.RegisterAttribute ("org/apache/commons/net/tftp/TFTPRequestPacket", DoNotGenerateAcw=true)]
	internal class TFTPRequestPacketInvoker : TFTPRequestPacket {

		/// <summary>
		/// Wraps an existing Java handle; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		public TFTPRequestPacketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/tftp/TFTPRequestPacket", typeof (TFTPRequestPacketInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	}
}

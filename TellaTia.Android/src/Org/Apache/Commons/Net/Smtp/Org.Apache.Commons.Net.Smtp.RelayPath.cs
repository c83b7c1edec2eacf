/*
 * Wraps a Java RelayPath object, so C# code can build one from an email address and then append
 * relay hostnames to it. Each call goes through JNI to the same Java instance. The class is sealed
 * and registers no callback handlers, so calls only flow from C# to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='RelayPath']"
	[global::Android.Runtime.Register ("org/apache/commons/net/smtp/RelayPath", DoNotGenerateAcw=true)]
	public sealed class RelayPath : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java RelayPath class; the constructor and AddRelay look up their
		/// Java members here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/RelayPath", typeof (RelayPath));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java RelayPath handle. It is internal, so other
		/// code creates instances through the string constructor.
		/// </summary>
		internal RelayPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='RelayPath']/constructor[@name='RelayPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RelayPath (string? emailAddress) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The address becomes a Java local reference that the finally deletes once
			// construction ends or throws.
			IntPtr native_emailAddress = JNIEnv.NewString (emailAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_emailAddress);
				global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (peerRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_emailAddress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='RelayPath']/method[@name='addRelay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addRelay", "(Ljava/lang/String;)V", "")]
		public unsafe void AddRelay (string? hostname)
		{
			IntPtr native_hostname = JNIEnv.NewString (hostname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hostname);
				// Calls Java addRelay on this instance. No managed override can exist here, so
				// there is no path back into C#.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addRelay.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_hostname);
			}
		}
	}
}

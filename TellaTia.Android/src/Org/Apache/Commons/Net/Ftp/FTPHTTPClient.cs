/*
 * Wraps a Java FTP client that reaches its server through an HTTP proxy, extending the wrapped
 * `FTPClient`. Apart from JNI plumbing, the class consists of four constructors: proxy host and
 * port alone, or with proxy credentials, a `Charset`, or both. Each constructor turns its strings
 * into local Java strings and packs the arguments in the order of the JNI signature. It then
 * creates and initializes the Java object in two steps and finally deletes the temporary string
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPHTTPClient']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPHTTPClient", DoNotGenerateAcw=true)]
	public class FTPHTTPClient : global::Org.Apache.Commons.Net.Ftp.FTPClient {


	/// <summary>
	/// Keyed to this subclass, so lookups and threshold checks use this Java class rather than the
	/// `FTPClient` one.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPHTTPClient", typeof (FTPHTTPClient));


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
		/// Wraps an existing Java client; `transfer` controls who owns the reference.
		/// </summary>
		protected FTPHTTPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPHTTPClient']/constructor[@name='FTPHTTPClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe FTPHTTPClient (string? proxyHost, int proxyPort) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local Java string; the `finally` block deletes it once the constructor has
			// run.
			IntPtr native_proxyHost = JNIEnv.NewString (proxyHost);
			try {
				// The slot order must follow the signature `(Ljava/lang/String;I)V`: host first,
				// then the port passed as a plain Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_proxyHost);
				__args [1] = new JniArgumentValue (proxyPort);
				// The handle is bound before the Java constructor runs in `FinishCreateInstance`,
				// so callbacks during construction can find this peer.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proxyHost);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPHTTPClient']/constructor[@name='FTPHTTPClient' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FTPHTTPClient (string? proxyHost, int proxyPort, string? proxyUser, string? proxyPass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Host, user and password each become a local Java string, and all three are deleted
			// in the `finally` block.
			IntPtr native_proxyHost = JNIEnv.NewString (proxyHost);
			IntPtr native_proxyUser = JNIEnv.NewString (proxyUser);
			IntPtr native_proxyPass = JNIEnv.NewString (proxyPass);
			try {
				// Four slots in signature order: host, port, user, password.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_proxyHost);
				__args [1] = new JniArgumentValue (proxyPort);
				__args [2] = new JniArgumentValue (native_proxyUser);
				__args [3] = new JniArgumentValue (native_proxyPass);
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// These deletions release the temporary strings; the Java object keeps its own
				// references to whatever it stored.
				JNIEnv.DeleteLocalRef (native_proxyHost);
				JNIEnv.DeleteLocalRef (native_proxyUser);
				JNIEnv.DeleteLocalRef (native_proxyPass);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPHTTPClient']/constructor[@name='FTPHTTPClient' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.nio.charset.Charset']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/nio/charset/Charset;)V", "")]
		public unsafe FTPHTTPClient (string? proxyHost, int proxyPort, string? proxyUser, string? proxyPass, global::Java.Nio.Charset.Charset? encoding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_proxyHost = JNIEnv.NewString (proxyHost);
			IntPtr native_proxyUser = JNIEnv.NewString (proxyUser);
			IntPtr native_proxyPass = JNIEnv.NewString (proxyPass);
			try {
				// Five slots: the four of the previous constructor plus the charset last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_proxyHost);
				__args [1] = new JniArgumentValue (proxyPort);
				__args [2] = new JniArgumentValue (native_proxyUser);
				__args [3] = new JniArgumentValue (native_proxyPass);
				// The charset is passed through its existing handle, and null becomes Java null.
				// It is not deleted, because this constructor did not create that reference.
				__args [4] = new JniArgumentValue (encoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoding).Handle);
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/nio/charset/Charset;)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/nio/charset/Charset;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proxyHost);
				JNIEnv.DeleteLocalRef (native_proxyUser);
				JNIEnv.DeleteLocalRef (native_proxyPass);
				// Keeps the charset wrapper alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (encoding);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPHTTPClient']/constructor[@name='FTPHTTPClient' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.nio.charset.Charset']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/nio/charset/Charset;)V", "")]
		public unsafe FTPHTTPClient (string? proxyHost, int proxyPort, global::Java.Nio.Charset.Charset? encoding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_proxyHost = JNIEnv.NewString (proxyHost);
			try {
				// Three slots: host, port, then the charset in the position its signature
				// requires.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_proxyHost);
				__args [1] = new JniArgumentValue (proxyPort);
				__args [2] = new JniArgumentValue (encoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoding).Handle);
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/nio/charset/Charset;)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/nio/charset/Charset;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_proxyHost);
				// Only the host string was created here, so it is the only reference deleted; the
				// charset is just kept alive.
				global::System.GC.KeepAlive (encoding);
			}
		}
	}
}

/*
 * Exposes a Java exception class to C# as a .NET type deriving from Java.IO.IOException, so it can
 * be thrown and caught as a wrapped Java object. Each public constructor builds the matching Java
 * instance through _members, the peer-member table tied to the Java class name, and then binds the
 * new handle to this wrapper. The internal constructor instead wraps a Java reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPConnectionClosedException']"
	[global::Android.Runtime.Register ("org/apache/commons/net/smtp/SMTPConnectionClosedException", DoNotGenerateAcw=true)]
	public sealed partial class SMTPConnectionClosedException : global::Java.IO.IOException {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Both public constructors resolve their
		/// Java constructor through this table, so the string must name the Java class exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Explicit JniPeerMembers property in derived type hides inherited member (deliberate in generator).")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/SMTPConnectionClosedException", typeof (SMTPConnectionClosedException));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java reference instead of creating one; transfer tells the base class
		/// whether it takes over the given handle or leaves it with the caller.
		/// </summary>
		internal SMTPConnectionClosedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPConnectionClosedException']/constructor[@name='SMTPConnectionClosedException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SMTPConnectionClosedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side already created this object and bound it
			// to the wrapper, so creating a second Java object is skipped.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The id is the JNI constructor signature, here "()V" for no arguments;
			// StartCreateInstance and FinishCreateInstance together create the Java object and run
			// that constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPConnectionClosedException']/constructor[@name='SMTPConnectionClosedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SMTPConnectionClosedException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// The C# string is turned into a Java string local reference, because the constructor
			// signature takes a java.lang.String.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				const string __id = "(Ljava/lang/String;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, freeing the temporary local reference to the
				// message. Deleting it only drops this native handle; the Java exception still
				// holds the string.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}

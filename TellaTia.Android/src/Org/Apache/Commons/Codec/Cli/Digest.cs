/*
 * Exposes the static main entry point of the Java Digest command-line class to managed code. The
 * wrapper converts the argument array to a Java String array, calls main through the shared
 * _members, and then copies the array back and frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Apache.Commons.Codec.Cli {
	[Register ("org/apache/commons/codec/cli/Digest", DoNotGenerateAcw=true)]
	public class Digest : Java.Lang.Object {
		internal static IntPtr class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Digest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/codec/cli/Digest", typeof (Digest));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.cli']/class[@name='Digest']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] args)
		{
			// Builds a Java String array from the managed strings; a null args gives a zero
			// handle.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_args);
				// The member key joins the method name and its JNI signature with a dot; the call
				// blocks until Java's main returns or throws.
				_members.StaticMethods.InvokeVoidMethod ("main.([Ljava/lang/String;)V", __args);
			} finally {
				// Only a non-null args has a Java array, so only then are its elements copied back
				// into the managed array and the local reference deleted.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				GC.KeepAlive (args);
			}
		}
	}
}

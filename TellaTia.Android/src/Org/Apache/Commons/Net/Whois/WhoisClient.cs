/*
 * Binds a managed wrapper to the Java WHOIS client class, which extends the finger client binding.
 * Every member routes through one cached set of JNI peer members: the class handle and type
 * properties read from it, and the constructor and both query methods invoke Java through it. Each
 * query turns the managed string into a temporary Java string, calls the Java method, wraps the
 * Java result and then frees the temporary string.
 */
using System;
using System.Text;
using System.IO;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Commons.Net.Whois
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.whois']/class[@name='WhoisClient']"
    [global::Android.Runtime.Register ("org/apache/commons/net/whois/WhoisClient", DoNotGenerateAcw=true)]
    public sealed class WhoisClient : global::Org.Apache.Commons.Net.Finger.FingerClient
	{
		[Register ("DEFAULT_HOST")]
		public const string DefaultHost = "whois.internic.net";

		/// <summary>
		/// Shared by all instances; holds the Java class reference and method lookups used by every
		/// call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/whois/WhoisClient", typeof (WhoisClient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new Java instance.
		/// </summary>
		internal WhoisClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe WhoisClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A non-zero Handle means the base constructor already bound this wrapper to a Java
			// object, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// Runs between start and finish so the wrapper takes ownership of the new local
			// reference before creation completes.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register ("getInputStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "")]
		public unsafe Stream GetInputStream (string handle)
		{
			const string id = "getInputStream.(Ljava/lang/String;)Ljava/io/InputStream;";
			// This Java string local reference is released in the finally block whether the call
			// returns or throws.
			IntPtr native_handle = JNIEnv.NewString (handle);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_handle);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, args);
				// TransferLocalRef hands the returned reference to the stream wrapper, so it is
				// not deleted here.
				return InputStreamInvoker.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_handle);
			}
		}

		[Register ("query", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Query(string handle)
		{
			const string id = "query.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_handle = JNIEnv.NewString (handle);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_handle);
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, args);
				// The Java string is converted to a managed string, and TransferLocalRef releases
				// the returned reference.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_handle);
			}
		}

	}


}

/*
 * Binds the Java FTPClient.HostnameResolver interface and its NatServerResolverImpl class to C#
 * over JNI. A managed call to Resolve turns the hostname into a Java string, invokes the Java
 * resolve method and converts the returned string back. Calls coming from Java through the
 * registered handler go to n_Resolve_Ljava_lang_String_, which looks up the managed peer and calls
 * its virtual Resolve. The static _members table holds the JNI class binding used by the
 * constructor, Resolve and the peer-type properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']"
	public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/class[@name='FTPClient.HostnameResolver']"
		[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPClient$HostnameResolver", "", "Org.Apache.Commons.Net.Ftp.FTPClient/IHostnameResolverInvoker")]
		public /* static */ partial interface IHostnameResolver : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The registration pairs the JNI signature of resolve, one Java string in and one out,
			/// with the handler that lets Java reach a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("resolve", "(Ljava/lang/String;)Ljava/lang/String;", "GetResolve_Ljava_lang_String_Handler:Org.Apache.Commons.Net.Ftp.FTPClient/IHostnameResolverInvoker, TellaTia.Android")]
			string? Resolve (string? hostname);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/class[@name='FTPClient.NatServerResolverImpl']"
		public partial class NatServerResolverImpl : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.FTPClient.IHostnameResolver {
#pragma warning disable 0169
			/// <summary>
			/// Builds the native callback delegate on the first request and caches it, so later
			/// requests return the same delegate.
			/// </summary>
			static Delegate GetResolve_Ljava_lang_String_Handler ()
			{
				if (cb_resolve_Ljava_lang_String_ == null)
					cb_resolve_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Resolve_Ljava_lang_String_);
				return cb_resolve_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming references stay owned by JNI, hence DoNotTransfer; the result goes back
			/// to Java as a newly created Java string.
			/// </summary>
			static IntPtr n_Resolve_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostname)
			{
				global::Org.Apache.Commons.Net.Ftp.FTPClient.NatServerResolverImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClient.NatServerResolverImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? hostname = Android.Runtime.JNIEnv.GetString (native_hostname, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewString (__this.Resolve (hostname));
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/class[@name='FTPClient.NatServerResolverImpl']/constructor[@name='FTPClient.NatServerResolverImpl' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClient']]"
			[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClient;)V", "")]
			public unsafe NatServerResolverImpl (global::Org.Apache.Commons.Net.Ftp.FTPClient client) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already attached, so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One argument slot on the stack; a null client is passed as a null Java
					// reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
					// Allocation, handle adoption and the constructor call must run in this order:
					// the Java object is created, this wrapper takes ownership of its local
					// reference, and only then is the Java constructor invoked.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClient;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClient;)V", this, __args);
				} finally {
					// Keeps client reachable until the native calls that use its handle have
					// returned.
					global::System.GC.KeepAlive (client);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClient']/class[@name='FTPClient.NatServerResolverImpl']/method[@name='resolve' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("resolve", "(Ljava/lang/String;)Ljava/lang/String;", "GetResolve_Ljava_lang_String_Handler")]
			public virtual unsafe string? Resolve (string? hostname)
			{
				// The Java copy of hostname is a local reference, and the finally block deletes it
				// even if the call throws.
				IntPtr native_hostname = JNIEnv.NewString (hostname);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_hostname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("resolve.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
					// TransferLocalRef lets GetString release the returned reference after reading
					// it.
					return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_hostname);
				}
			}

			/// <summary>
			/// Resolves the Java class by its JNI name and links it to this managed type.
			/// </summary>
			private static  readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPClient$NatServerResolverImpl", typeof (NatServerResolverImpl));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Both threshold properties report the Java class and managed type held in
				// _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer states whether this wrapper takes
			/// ownership of it.
			/// </summary>
			protected NatServerResolverImpl (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Exposes the Java class handle held by _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		}
	}
}

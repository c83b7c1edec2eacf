/*
 * Wraps a Java object that is built with an Android Context and answers DNS time queries.
 * GetDnsTime turns the host name and the two DNS server strings into Java strings, calls the Java
 * getDnsTime method and wraps the returned Java object as a DnsResult, from which the caller reads
 * Time and ErrorCode. The Java string references are released after each call, whether it returns
 * or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dns
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsTimeProvider']"
    [global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/dns/DnsTimeProvider", DoNotGenerateAcw=true)]
    public sealed partial class DnsTimeProvider : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsTimeProvider']/constructor[@name='DnsTimeProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DnsTimeProvider (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object exists already, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The local reference from creation goes to this peer before the Java constructor
				// finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds the context wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsTimeProvider']/method[@name='getDnsTime' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getDnsTime", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dns/DnsResult;", "")]
		public unsafe global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dns.DnsResult GetDnsTime (string? hostName, string? primaryDns, string? secondaryDns)
		{
			// Each string becomes its own JNI local reference; all three are freed in the finally
			// block below.
			IntPtr native_hostName = JNIEnv.NewString (hostName);
			IntPtr native_primaryDns = JNIEnv.NewString (primaryDns);
			IntPtr native_secondaryDns = JNIEnv.NewString (secondaryDns);
			try {
				// Slots follow the signature order: host name, primary DNS, then secondary DNS.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_hostName);
				__args [1] = new JniArgumentValue (native_primaryDns);
				__args [2] = new JniArgumentValue (native_secondaryDns);
				// Nonvirtual call on this sealed class; the result arrives as a local reference to
				// a Java DnsResult.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDnsTime.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dns/DnsResult;", this, __args);
				// TransferLocalRef hands that local reference to the returned wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dns.DnsResult> (__r.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs after the result is wrapped or after an exception, so no string reference
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_hostName);
				JNIEnv.DeleteLocalRef (native_primaryDns);
				JNIEnv.DeleteLocalRef (native_secondaryDns);
			}
		}

		/// <summary>
		/// JNI class handle for DnsTimeProvider from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table used by the constructor and GetDnsTime.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't support XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class and managed type used by the runtime to decide call dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't support XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't support XAPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java DnsTimeProvider instead of creating one.
		/// </summary>
		internal DnsTimeProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class name, which must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dns/DnsTimeProvider", typeof (DnsTimeProvider));
	}
}

/*
 * Wraps a Java result object that holds a long time value and an int error code. Either
 * constructor creates the Java object through JNI, one with no values and one with both given. The
 * ErrorCode and Time properties then read and write these values through the Java getters and
 * setters. Nothing is cached on the managed side, so each access is a JNI call and reflects the
 * Java object's current state.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dns
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsResult']"
    [global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/dns/DnsResult", DoNotGenerateAcw=true)]
    public sealed partial class DnsResult : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsResult']/constructor[@name='DnsResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DnsResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already wraps one.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed for the argument array; the local reference from
			// creation is handed to this peer before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsResult']/constructor[@name='DnsResult' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register (".ctor", "(JI)V", "")]
		public unsafe DnsResult (long p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the JNI signature (JI): the long goes first, then the int; swapping
			// them would no longer match it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JI)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JI)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsResult']/method[@name='getErrorCode' and count(parameter)=0]"
		public unsafe int ErrorCode {
			// Getter and setter map to two separate Java methods, each named by its Java name and
			// JNI signature.
			[Register ("getErrorCode", "()I", "")]
			get {
				const string __id = "getErrorCode.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setErrorCode", "(I)V", "")]
			set {
				const string __id = "setErrorCode.(I)V";
				// One stack-allocated slot carries the new value for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dns']/class[@name='DnsResult']/method[@name='getTime' and count(parameter)=0]"
		public unsafe long Time {
			// Read and written as a 64-bit Java long, so nothing is narrowed between Java and C#.
			[Register ("getTime", "()J", "")]
			get {
				const string __id = "getTime.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
			[Register ("setTime", "(J)V", "")]
			set {
				const string __id = "setTime.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// JNI class handle for DnsResult, resolved once by the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member table so the runtime can resolve the getters and setters above.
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
		/// Class and type the runtime compares against when choosing how to dispatch calls.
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
		/// Used when a Java DnsResult already exists, for example one returned from GetDnsTime, to
		/// wrap it without a new Java object.
		/// </summary>
		internal DnsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table keyed by the Java class name; every accessor here resolves through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dns/DnsResult", typeof (DnsResult));
	}
}

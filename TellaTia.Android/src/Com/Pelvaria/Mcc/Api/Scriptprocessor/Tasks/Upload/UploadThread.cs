/*
 * Wraps the Java UploadThread, a java.lang.Thread subclass, for managed code. The public
 * constructor creates a Java thread from an UploadTestTask, an int and a long. The properties and
 * the two methods forward by name and JNI signature to Java getters, one setter and void methods.
 * Because the class is sealed, every call uses nonvirtual dispatch straight to the Java
 * implementation, and all IDs resolve through the static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadThread", DoNotGenerateAcw=true)]
	public sealed partial class UploadThread : global::Java.Lang.Thread {
		/// <summary>
		/// JNI handle of the UploadThread Java class, shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming in an API is user choice")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's member table, so IDs are looked up on UploadThread and not on
			// Thread.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming in an API is user choice")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle the runtime pairs with ThresholdType below in its dispatch logic.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming in an API is user choice")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT in an API is user choice")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly, including the runtime's wrapping of existing
		/// Java UploadThread objects, can use it. transfer decides whether the reference is
		/// adopted, and no Java constructor runs.
		/// </summary>
		internal UploadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/constructor[@name='UploadThread' and count(parameter)=3 and parameter[1][@type='UploadTestTask'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestTask;IJ)V", "")]
		public unsafe UploadThread (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload.UploadTestTask? p0, int p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and only the managed peer is
			// being attached, so no new thread object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Same two-step creation as UploadTestTask: the Java object is produced, bound with
			// SetHandle, then constructed with the task, the int and the long.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null task is passed as Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestTask;IJ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestTask;IJ)V", this, __args);
			} finally {
				// Only p0 is an object whose raw handle sits in __args, so it alone is kept alive.
				// p1 and p2 are copied values.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='getPingTime' and count(parameter)=0]"
		public unsafe long PingTime {
			[Register ("getPingTime", "()J", "")]
			get {
				const string __id = "getPingTime.()J";

				// Reads the Java long from getPingTime as Int64. A nonvirtual call is enough
				// because the sealed class cannot be overridden in managed code.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='getTechnologyType' and count(parameter)=0]"
		public unsafe int TechnologyType {
			[Register ("getTechnologyType", "()I", "")]
			get {
				const string __id = "getTechnologyType.()I";

				// Reads the Java int from getTechnologyType with a nonvirtual call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='getTechnologyTypeString' and count(parameter)=0]"
		public unsafe string TechnologyTypeString {
			[Register ("getTechnologyTypeString", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTechnologyTypeString.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='getThreadNumber' and count(parameter)=0]"
		public unsafe int ThreadNumber {
			[Register ("getThreadNumber", "()I", "")]
			get {
				const string __id = "getThreadNumber.()I";

				// Reads the Java int from getThreadNumber with a nonvirtual call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='getTransferSizeBytes' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='setTransferSizeBytes' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe long TransferSizeBytes {
			[Register ("getTransferSizeBytes", "()J", "")]
			get {
				const string __id = "getTransferSizeBytes.()J";

				// Reads the Java long from getTransferSizeBytes.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}

			[Register ("setTransferSizeBytes", "(J)V", "")]
			set {
				const string __id = "setTransferSizeBytes.(J)V";
				// The new value is passed as a JNI long. No object reference is involved, so
				// nothing needs keeping alive or releasing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			// Calls Java cancel()V on this thread with no arguments.
			const string __id = "cancel.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadThread']/method[@name='durationExpired' and count(parameter)=0]"
		[Register ("durationExpired", "()V", "")]
		public unsafe void DurationExpired ()
		{
			// Calls Java durationExpired()V with no arguments.
			const string __id = "durationExpired.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Member table for UploadThread. The ID strings above must match its Java methods exactly,
		/// or the method lookup fails.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadThread", typeof (UploadThread));
	}
}

/*
 * Wraps a Java thread class so C# can create it and cancel it through JNI. The constructor packs a
 * string, two longs, a test task and an Android Context into JNI arguments, creates the Java
 * object and binds it to this managed peer. Cancel then calls the Java cancel method on that same
 * object. Every call finds its Java class and members through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dataexperience']/class[@name='DataExperienceDownloadThread']"
    [global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceDownloadThread", DoNotGenerateAcw=true)]
    public sealed partial class DataExperienceDownloadThread : global::Java.Lang.Thread {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dataexperience']/class[@name='DataExperienceDownloadThread']/constructor[@name='DataExperienceDownloadThread' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='com.pelvaria.mcc.api.scriptprocessor.tasks.dataexperience.DataExperienceTestTask'] and parameter[5][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;JJLcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask;Landroid/content/Context;)V", "")]
		public unsafe DataExperienceDownloadThread (string? p0, long p1, long p2, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience.DataExperienceTestTask? p3, global::Android.Content.Context? p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference, which the finally block frees even if
			// construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five stack-allocated slots are filled in the order of the JNI signature: String,
				// long, long, task, Context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A null task or context is passed to Java as a null reference.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// These three calls must stay in this order: the Java object is created, its local
				// reference is handed to this peer, and then construction is completed with the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JJLcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask;Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JJLcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask;Landroid/content/Context;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the task and context wrappers reachable until the JNI call has used their
				// handles, so they cannot be collected mid-call.
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dataexperience']/class[@name='DataExperienceDownloadThread']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			// The id joins the Java method name and its JNI signature; a nonvirtual call is enough
			// because the class is sealed.
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// JNI class handle for this binding, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime the member table that every call in this class goes through.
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
		/// Together with ThresholdType, names the Java class and managed type that the runtime
		/// compares with an instance's real type when it picks virtual or nonvirtual Java calls.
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
		/// Wraps an existing Java object without creating a new one; transfer says whether this
		/// peer takes over the given reference.
		/// </summary>
		internal DataExperienceDownloadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the Java class name, resolves and caches the class and
		/// member IDs used by all the calls above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceDownloadThread", typeof (DataExperienceDownloadThread));
	}
}

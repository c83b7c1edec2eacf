/*
 * Binds a Java upload test result class as a subclass of the TestResult wrapper. The type keeps a
 * peer-members table keyed to its own JNI name. It hides the parent's class handle and overrides
 * the threshold values, so the runtime treats instances as the upload result class. Construction
 * goes through TestResult from an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Upload {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.upload']/class[@name='UploadTestResult']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult", DoNotGenerateAcw=true)]
	public partial class UploadTestResult : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult {
		/// <summary>
		/// Its own table. Lookups through it find the upload result class rather than its parent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/upload/UploadTestResult", typeof (UploadTestResult));

		/// <summary>
		/// new hides TestResult.class_ref, which is declared static in the parent as well.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Passes the handle and ownership rule on to TestResult.
		/// </summary>
		protected UploadTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

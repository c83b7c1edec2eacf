/*
 * Binds a Java data-experience test result, which extends the bound TestResult class, so the
 * managed type inherits from TestResult's wrapper. The type repeats the peer plumbing with its own
 * JNI name, so the runtime sees the subclass and not the base. Its constructor hands the Java
 * reference on to TestResult's constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dataexperience']/class[@name='DataExperienceTestResult']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult", DoNotGenerateAcw=true)]
	public partial class DataExperienceTestResult : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult {
		/// <summary>
		/// Its own table, separate from TestResult's, so lookups resolve against the subclass's
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult", typeof (DataExperienceTestResult));

		/// <summary>
		/// The new modifier hides TestResult.class_ref. Code that names this type therefore gets
		/// the subclass's JNI handle, not the parent's.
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
		/// The handle and transfer value pass straight through to TestResult, which passes them on
		/// to Java.Lang.Object.
		/// </summary>
		protected DataExperienceTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

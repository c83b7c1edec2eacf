/*
 * Binds a Java class that shows no constructors, methods or fields here, only the peer plumbing
 * needed to wrap one of its objects from a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.scriptprocessor.tasks.dataexperience']/class[@name='DataExperienceDownloadThreadKt']"
    [global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceDownloadThreadKt", DoNotGenerateAcw=true)]
    public sealed partial class DataExperienceDownloadThreadKt : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle resolved by the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this to reach the member table for this class.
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
		/// With ThresholdType below, tells the runtime which Java class and managed type this
		/// binding stands for.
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
		/// The only constructor, so instances come solely from the runtime wrapping an existing
		/// Java object.
		/// </summary>
		internal DataExperienceDownloadThreadKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookups use this JNI class name, so it has to match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceDownloadThreadKt", typeof (DataExperienceDownloadThreadKt));
	}
}

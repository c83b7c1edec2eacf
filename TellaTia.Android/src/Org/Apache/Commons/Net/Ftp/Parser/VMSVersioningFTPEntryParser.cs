/*
 * Exposes the Java versioning variant of the VMS FTP entry parser to .NET. It takes all its
 * parsing members from the managed VMSFTPEntryParser wrapper and adds only its own class handle,
 * member table and constructors. Inherited calls dispatch virtually on the Java object, so an
 * instance created here runs whatever methods this Java class overrides. The constructors follow
 * the same pattern as the base: skip if a handle exists, create the Java object, bind the handle,
 * then finish creation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[Register ("org/apache/commons/net/ftp/parser/VMSVersioningFTPEntryParser", DoNotGenerateAcw=true)]
	public partial class VMSVersioningFTPEntryParser : global::Org.Apache.Commons.Net.Ftp.Parser.VMSFTPEntryParser {
		/// <summary>
		/// Hides the base parser's class_ref, so this type reports the versioning parser's class
		/// handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Only the constructors and peer-type properties here use this table; inherited members
		/// use the base table but still dispatch on this object's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/VMSVersioningFTPEntryParser", typeof (VMSVersioningFTPEntryParser));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.ManagedPeerType which is correct")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference.
		/// </summary>
		protected VMSVersioningFTPEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VMSVersioningFTPEntryParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so one managed instance never creates
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// A managed subclass passes its own runtime type, so its Java peer class is
				// created rather than this one.
				o = _members.InstanceMethods.StartCreateInstance ("()V", (((object) (this)).GetType () == typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSVersioningFTPEntryParser) ? typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSVersioningFTPEntryParser) : this.GetType ()), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must run after SetHandle so creation completes on the handle already bound to
				// this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
		public unsafe VMSVersioningFTPEntryParser (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a zero handle, so the Java constructor receives null.
				__args [0] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", (((object) (this)).GetType () == typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSVersioningFTPEntryParser) ? typeof (global::Org.Apache.Commons.Net.Ftp.Parser.VMSVersioningFTPEntryParser) : this.GetType ()), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
			} finally {
				// Keeps the config peer reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (config);
			}
		}
	}
}

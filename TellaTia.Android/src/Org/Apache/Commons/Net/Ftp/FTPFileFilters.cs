/*
 * Exposes three static filter objects of a Java class as read-only .NET properties. Each getter
 * reads the Java static field through `_members` on every access and wraps the returned reference
 * as an `IFTPFileFilter`, taking over the local reference. The remaining members connect the class
 * to its Java counterpart and allow creating or wrapping instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileFilters']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPFileFilters", DoNotGenerateAcw=true)]
	public class FTPFileFilters : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileFilters']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter All {
			get {
				// The field id is the Java field name joined to its JNI type descriptor, and the
				// descriptor must match the field's declared type or the lookup fails.
				const string __id = "ALL.Lorg/apache/commons/net/ftp/FTPFileFilter;";

				// Nothing is cached on the managed side; each `get` performs a fresh JNI
				// static-field read.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `TransferLocalRef` gives the returned local reference to the wrapper. The `!`
				// only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileFilters']/field[@name='DIRECTORIES']"
		[Register ("DIRECTORIES")]
		public static global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter Directories {
			get {
				const string __id = "DIRECTORIES.Lorg/apache/commons/net/ftp/FTPFileFilter;";

				// Same pattern as `All`, reading the `DIRECTORIES` field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileFilters']/field[@name='NON_NULL']"
		[Register ("NON_NULL")]
		public static global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter NonNull {
			get {
				const string __id = "NON_NULL.Lorg/apache/commons/net/ftp/FTPFileFilter;";

				// Same pattern as `All`, reading the `NON_NULL` field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	/// <summary>
	/// Declared after the properties, but static initializers finish before any static member is
	/// first used, so the getters above always find `_members` set.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPFileFilters", typeof (FTPFileFilters));


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object; `transfer` controls who owns the reference.
		/// </summary>
		protected FTPFileFilters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPFileFilters']/constructor[@name='FTPFileFilters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FTPFileFilters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The Java instance is allocated for this object's runtime type, then
			// `FinishCreateInstance` runs the no-argument Java constructor.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

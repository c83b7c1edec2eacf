/*
 * Bridges org.apache.commons.net.ftp.FTPFileFilter between managed code and Java. Accept asks a
 * wrapped Java filter whether an FTPFile passes, and n_Accept lets Java ask a managed filter the
 * same question. The constructor validates the handle and holds the object's class as a global
 * reference. Accept caches its method ID against that class, and Dispose frees the reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.net.ftp']/interface[@name='FTPFileFilter']"
	[Register ("org/apache/commons/net/ftp/FTPFileFilter", DoNotGenerateAcw=true)]
	internal class IFTPFileFilterInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPFileFilter", typeof (IFTPFileFilterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IFTPFileFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.IFTPFileFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor runs when the Java object
			// does not implement FTPFileFilter.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.net.ftp.FTPFileFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset mean the global class reference is released at most once,
			// however often Dispose is called.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFTPFileFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Only a global reference stays valid beyond this JNI frame, so the local class
			// reference is promoted and then freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_accept_Lorg_apache_commons_net_ftp_FTPFile_;
#pragma warning disable 0169
		static Delegate GetAccept_Lorg_apache_commons_net_ftp_FTPFile_Handler ()
		{
			// Created lazily and cached statically, so each Java call into the filter reuses one
			// delegate.
			if (cb_accept_Lorg_apache_commons_net_ftp_FTPFile_ == null)
				cb_accept_Lorg_apache_commons_net_ftp_FTPFile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Accept_Lorg_apache_commons_net_ftp_FTPFile_);
			return cb_accept_Lorg_apache_commons_net_ftp_FTPFile_;
		}

		static bool n_Accept_Lorg_apache_commons_net_ftp_FTPFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IFTPFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The FTPFile handle is wrapped without ownership, and the Java caller keeps its
			// reference.
			global::Org.Apache.Commons.Net.Ftp.FTPFile? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed boolean is returned directly as the JNI boolean result.
			return __this.Accept (p0!);
		}
#pragma warning restore 0169

		IntPtr id_accept_Lorg_apache_commons_net_ftp_FTPFile_;
		public unsafe bool Accept (global::Org.Apache.Commons.Net.Ftp.FTPFile p0)
		{
			// Resolved once per instance; the Z at the end of the signature marks a Java boolean
			// return.
			if (id_accept_Lorg_apache_commons_net_ftp_FTPFile_ == IntPtr.Zero)
				id_accept_Lorg_apache_commons_net_ftp_FTPFile_ = JNIEnv.GetMethodID (class_ref, "accept", "(Lorg/apache/commons/net/ftp/FTPFile;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null file reaches Java as a zero handle, that is, as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallBooleanMethod yields a plain bool, so there is no reference to release
			// afterwards.
			return JNIEnv.CallBooleanMethod (Handle, id_accept_Lorg_apache_commons_net_ftp_FTPFile_, __args);
		}
	}
}

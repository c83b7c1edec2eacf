/*
 * Lets managed code call a Java object that implements org.apache.commons.net.ftp.Configurable,
 * and lets Java call back into a managed implementation. The constructor checks the handle's type,
 * then keeps the object's runtime class as a global reference. Configure uses that class to look
 * up its method ID, and Dispose releases it. Outbound calls go through Configure over JNI, while
 * inbound calls arrive at the static n_ method through a delegate that its handler getter builds
 * once.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.net.ftp']/interface[@name='Configurable']"
	[Register ("org/apache/commons/net/ftp/Configurable", DoNotGenerateAcw=true)]
	internal class IConfigurableInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.IConfigurable {

		/// <summary>
		/// Holds type data for the Java interface itself: java_class_ref reads the interface class
		/// from it, whereas class_ref holds the concrete class of the wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/Configurable", typeof (IConfigurableInvoker));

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
			// Reports the concrete class captured in the constructor, so it is zero until
			// construction finishes and zero again after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IConfigurable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.IConfigurable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument, so a handle whose Java object does
			// not implement Configurable throws InvalidCastException before any wrapper state is
			// set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.net.ftp.Configurable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero make a second Dispose call harmless, because the
			// global reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigurableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that lasts only for the current JNI frame;
			// promoting it to a global reference keeps it usable across calls, and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
#pragma warning disable 0169
		static Delegate GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler ()
		{
			// Built on first request and cached in a static field, so every later call from Java
			// reuses the same delegate.
			if (cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ == null)
				cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_);
			return cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		}

		static void n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are wrapped without taking ownership, because the references belong to
			// the Java caller.
			global::Org.Apache.Commons.Net.Ftp.IConfigurable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.IConfigurable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Configure (p0!);
		}
#pragma warning restore 0169

		IntPtr id_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		public unsafe void Configure (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? p0)
		{
			// The method ID is looked up on first use against the concrete class in class_ref and
			// cached per instance.
			if (id_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ == IntPtr.Zero)
				id_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNIEnv.GetMethodID (class_ref, "configure", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_, __args);
		}
	}
}

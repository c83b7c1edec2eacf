/*
 * Lets managed code call a Java TelnetInputListener that has no managed implementation, and lets
 * Java call back into managed listeners. The constructor validates the handle, then keeps a global
 * reference to the object's own class. That reference backs method lookups and ThresholdClass
 * until Dispose releases it. TelnetInputAvailable looks up its JNI method ID once per instance and
 * invokes it on the Java object. The static n_ entry point works the other way, mapping a call
 * from Java onto the managed object bound to that handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.net.telnet']/interface[@name='TelnetInputListener']"
	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetInputListener", DoNotGenerateAcw=true)]
	internal class ITelnetInputListenerInvoker : global::Java.Lang.Object, ITelnetInputListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetInputListener", typeof (ITelnetInputListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ITelnetInputListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITelnetInputListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object of the wrong Java class
		/// fails with InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.net.telnet.TelnetInputListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip the delete instead of
			// releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITelnetInputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for this call, so it is promoted to a global
			// one and the local one is freed at once.
			IntPtr lrefClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}


		/// <summary>
		/// Held in a static field so the marshaling delegate is built once and stays referenced
		/// while native code may call it.
		/// </summary>
		static Delegate cb_telnetInputAvailable;
#pragma warning disable 0169
		static Delegate GetTelnetInputAvailableHandler ()
		{
			if (cb_telnetInputAvailable == null)
				cb_telnetInputAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TelnetInputAvailable);
			return cb_telnetInputAvailable;
		}

		static void n_TelnetInputAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller and must not be
			// released here.
			global::Java.Lang.Object.GetObject<ITelnetInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TelnetInputAvailable ();
		}
#pragma warning restore 0169

		IntPtr id_telnetInputAvailable;
		public void TelnetInputAvailable ()
		{
			// The method ID is fetched on first use from this object's own class and reused for
			// later calls on the same instance.
			if (id_telnetInputAvailable == IntPtr.Zero)
				id_telnetInputAvailable = JNIEnv.GetMethodID (class_ref, "telnetInputAvailable", "()V");
			JNIEnv.CallVoidMethod (Handle, id_telnetInputAvailable);
		}

	}
}

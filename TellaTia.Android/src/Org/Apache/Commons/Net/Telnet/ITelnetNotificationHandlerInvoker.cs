/*
 * Lets managed code call a Java TelnetNotificationHandler that has no managed implementation, and
 * routes calls from Java into managed handlers. The constructor checks the handle's Java class and
 * stores a global reference to that class. The reference is used for method-ID lookup and
 * ThresholdClass, and Dispose frees it. ReceivedNegotiation resolves the "(II)V" method ID once
 * per instance and calls it with both ints. The static n_ callback does the reverse, finding the
 * managed object for a Java handle and forwarding the two values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.net.telnet']/interface[@name='TelnetNotificationHandler']"
	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetNotificationHandler", DoNotGenerateAcw=true)]
	internal class ITelnetNotificationHandlerInvoker : global::Java.Lang.Object, ITelnetNotificationHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetNotificationHandler", typeof (ITelnetNotificationHandlerInvoker));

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

		public static ITelnetNotificationHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITelnetNotificationHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because it is evaluated as the base-constructor argument, a handle of the wrong
			// class is rejected before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.net.telnet.TelnetNotificationHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete keeps a repeated Dispose from freeing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITelnetNotificationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this call, so it is copied to a
			// global reference and the local one is deleted.
			IntPtr lrefClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}


		/// <summary>
		/// Static and built on first request, so one delegate serves every instance and stays
		/// reachable for native callers.
		/// </summary>
		static Delegate cb_receivedNegotiation_II;
#pragma warning disable 0169
		static Delegate GetReceivedNegotiation_IIHandler ()
		{
			if (cb_receivedNegotiation_II == null)
				cb_receivedNegotiation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ReceivedNegotiation_II);
			return cb_receivedNegotiation_II;
		}

		static void n_ReceivedNegotiation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// The JNI caller owns native__this, so DoNotTransfer leaves that reference alone; p0
			// and p1 are forwarded unchanged.
			global::Java.Lang.Object.GetObject<ITelnetNotificationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReceivedNegotiation (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_receivedNegotiation_II;
		public unsafe void ReceivedNegotiation (int p0, int p1)
		{
			if (id_receivedNegotiation_II == IntPtr.Zero)
				id_receivedNegotiation_II = JNIEnv.GetMethodID (class_ref, "receivedNegotiation", "(II)V");
			// Arguments sit in stack memory in Java parameter order, matching the two ints in the
			// "(II)V" signature used for the lookup.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_receivedNegotiation_II, __args);
		}

	}
}

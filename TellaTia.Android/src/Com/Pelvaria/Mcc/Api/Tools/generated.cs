/*
 * Exposes the static network and SIM status helpers of a Java class to managed code through JNI.
 * Each static method follows the same path: it packs its arguments into a stack-allocated
 * JniArgumentValue array, with IntPtr.Zero standing for null. It then calls the Java static method
 * by name and JNI signature through the shared _members table, and keeps the managed arguments
 * reachable until the call returns. The _members field binds this type to its Java class and backs
 * class_ref and the peer-type overrides. Instance reads the Java static INSTANCE field and wraps
 * it as a managed peer.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Tools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.tools']/class[@name='PelvariaNetworkTools']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/tools/PelvariaNetworkTools", DoNotGenerateAcw=true)]
	public sealed class PelvariaNetworkTools : global::Java.Lang.Object {

		[Register ("INSTANCE")]
		public static global::Com.Pelvaria.Mcc.Api.Tools.PelvariaNetworkTools Instance {
			get {
				// Each read goes back to Java for the static field and wraps the returned local
				// reference. TransferLocalRef gives ownership of that reference to the wrapper, so
				// it is not deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Tools.PelvariaNetworkTools> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/pelvaria/mcc/api/tools/PelvariaNetworkTools;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup table for the Java class's fields and methods, keyed by name plus JNI descriptor
		/// strings like those used below. A mistyped key fails only when that particular member is
		/// first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/tools/PelvariaNetworkTools", typeof (PelvariaNetworkTools));

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, taken from the same _members table rather than
				// looked up again.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object uses these overrides to resolve members against this class
			// instead of a base class.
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
		/// Used when wrapping an existing Java object; the transfer value decides whether the
		/// incoming reference is kept, copied or released.
		/// </summary>
		internal PelvariaNetworkTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Java docs: public static int getMobileDataConnectionType(android.content.Context c)
		// JNI native signature: "(Landroid/content/Context;)I"
		[Register ("getMobileDataConnectionType", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetMobileDataConnectionType (global::Android.Content.Context? c)
		{
			try {
				// One slot per Java parameter. The stackalloc buffer lives only for this call, so
				// the pointer must not escape the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as a null JNI reference; how the Java method reacts to
				// null is decided on the Java side.
				__args [0] = new JniArgumentValue (c is null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// The key must match the Java name and descriptor exactly, and the Java int comes
				// back unchanged.
				return _members.StaticMethods.InvokeInt32Method ("getMobileDataConnectionType.(Landroid/content/Context;)I", __args);
			} finally {
				// Keeps c reachable until after the Java call, so its peer cannot be collected
				// while Java still uses the handle.
				GC.KeepAlive (c);
			}
		}

		// Java docs: public static int getNetworkType(android.content.Context c,com.pelvaria.datacollectorlib.telephony.PelvariaTelephonyManager tm)
		// JNI native signature: "(Landroid/content/Context;Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)I"
		[Register ("getNetworkType", "(Landroid/content/Context;Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)I", "")]
		public static unsafe int GetNetworkType (global::Android.Content.Context? c, global::Com.Pelvaria.Datacollectorlib.Telephony.PelvariaTelephonyManager tm)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (c is null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// tm is declared non-nullable, yet a null still goes through as IntPtr.Zero
				// instead of throwing here.
				__args [1] = new JniArgumentValue (tm is null ? IntPtr.Zero : ((global::Java.Lang.Object) tm).Handle);
				return _members.StaticMethods.InvokeInt32Method ("getNetworkType.(Landroid/content/Context;Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)I", __args);
			} finally {
				GC.KeepAlive (c);
				GC.KeepAlive (tm);
			}
		}

		// Java docs: public static String getNetworkTypeString(android.content.Context c,com.pelvaria.datacollectorlib.telephony.PelvariaTelephonyManager tm)
		// JNI native signature: "(Landroid/content/Context;Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)Ljava/lang/String;"
		[Register ("getNetworkTypeString", "(Landroid/content/Context;Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)Ljava/lang/String;", "")]
		public static unsafe string? GetNetworkTypeString (global::Android.Content.Context? c, global::Com.Pelvaria.Datacollectorlib.Telephony.PelvariaTelephonyManager? tm)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (c is null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				__args [1] = new JniArgumentValue (tm is null ? IntPtr.Zero : ((global::Java.Lang.Object) tm).Handle);
				// The result arrives as a JNI local reference that still has to be converted and
				// released.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNetworkTypeString.(Landroid/content/Context;Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)Ljava/lang/String;", __args);
				// Converts the Java string to a managed string and releases the local reference; a
				// null Java result yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (c);
				GC.KeepAlive (tm);
			}
		}

		// Java docs: public static boolean isMobileDataConnected(android.content.Context context)
		// JNI native signature: "(Landroid/content/Context;)Z"
		[Register ("isMobileDataConnected", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsMobileDataConnected (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Like tm above, context is non-nullable in the signature but still maps null to a
				// zero handle.
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java boolean is returned directly as a bool.
				return _members.StaticMethods.InvokeBooleanMethod ("isMobileDataConnected.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Java docs: public static boolean isSimPresent(android.content.Context c)
		// JNI native signature: "(Landroid/content/Context;)Z"
		[Register ("isSimPresent", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsSimPresent (global::Android.Content.Context? c)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (c is null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// Same single-Context pattern as IsMobileDataConnected, differing only in the Java
				// method key.
				return _members.StaticMethods.InvokeBooleanMethod ("isSimPresent.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (c);
			}
		}

		// Java docs: public static boolean isWifiConnected(android.content.Context context)
		// JNI native signature: "(Landroid/content/Context;)Z"
		[Register ("isWifiConnected", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsWifiConnected (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isWifiConnected.(Landroid/content/Context;)Z", __args);
			} finally {
				// Runs even if the Java call throws, so context stays alive for the full duration
				// of the call.
				GC.KeepAlive (context);
			}
		}
	}
}

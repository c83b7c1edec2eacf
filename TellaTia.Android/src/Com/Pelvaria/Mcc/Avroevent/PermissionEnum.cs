/*
 * Wraps a Java enum so managed code can read its constants, find one by name with ValueOf, or list
 * them all with Values. Every path goes through the shared _members table, and each call reaches
 * into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	/// <summary>
	/// Binds this class to the pre-existing Java class named in Register. No callable wrapper is
	/// built, because of DoNotGenerateAcw.
	/// </summary>
	[Register ("com/pelvaria/mcc/avroevent/PermissionEnum", DoNotGenerateAcw = true)]
	public sealed class PermissionEnum : Java.Lang.Enum
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (PermissionEnum); }
		}

		/// <summary>
		/// Only the runtime calls this, to wrap a Java reference it already holds. The transfer
		/// argument says whether the wrapper takes ownership.
		/// </summary>
		internal PermissionEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field and method ids below resolve against this class path, which must equal the
		/// Register path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/PermissionEnum", typeof (PermissionEnum));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		[Register ("CALL_LOGS")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum CallLogs {
			get {
				// Reads the static field CALL_LOGS by name and JNI type on every access.
				// TransferLocalRef lets GetObject take and free the local reference it gets back.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(_members.StaticFields.GetObjectValue ("CALL_LOGS.Lcom/pelvaria/mcc/avroevent/PermissionEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOCATION")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum Location {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(_members.StaticFields.GetObjectValue ("LOCATION.Lcom/pelvaria/mcc/avroevent/PermissionEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOTIFICATION")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum Notification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(_members.StaticFields.GetObjectValue ("NOTIFICATION.Lcom/pelvaria/mcc/avroevent/PermissionEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMS")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum Sms {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(_members.StaticFields.GetObjectValue ("SMS.Lcom/pelvaria/mcc/avroevent/PermissionEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("STORAGE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum Storage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(_members.StaticFields.GetObjectValue ("STORAGE.Lcom/pelvaria/mcc/avroevent/PermissionEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TELEPHONY")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum Telephony {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(_members.StaticFields.GetObjectValue ("TELEPHONY.Lcom/pelvaria/mcc/avroevent/PermissionEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='PermissionEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/PermissionEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum ValueOf (string p0)
		{
			// The name is passed to Java as a local string reference. Matching there is
			// case-sensitive, so "SMS" gives Sms and "sms" does not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/PermissionEnum;", __args);
				// A name with no matching constant makes Java's valueOf throw
				// IllegalArgumentException, which reaches the caller instead of a result.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='PermissionEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/PermissionEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/PermissionEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// values() returns a fresh Java array in declaration order. GetArray converts it to a
			// managed array and releases the array reference.
			return (global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.PermissionEnum));
		}

	}
}

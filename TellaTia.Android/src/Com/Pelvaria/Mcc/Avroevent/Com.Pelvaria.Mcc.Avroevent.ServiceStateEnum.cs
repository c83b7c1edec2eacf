/*
 * Exposes a Java enum of service states to C# by reading its constants over JNI rather than
 * holding managed values. Each constant property, ValueOf and Values look up their Java member
 * through the shared _members table and wrap what Java returns, so every call reaches into the
 * Java VM. The constants are Java objects, not C# enum values, so they cannot serve as constant
 * cases in a switch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	/// <summary>
	/// DoNotGenerateAcw tells the Android build that the Java class already exists, so no Java
	/// callable wrapper is produced for this type. The registered name must match the Java class
	/// exactly, or field and method lookups fail.
	/// </summary>
	[Register ("com/pelvaria/mcc/avroevent/ServiceStateEnum", DoNotGenerateAcw = true)]
	public sealed class ServiceStateEnum : global::Java.Lang.Enum {
		[Register ("DENIED")]
		public static Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum Denied {
			get {
				// The key is the Java field name, a dot, then the field's JNI type signature; here
				// it reads the static field DENIED, whose type is this enum class.
				const string __id = "DENIED.Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read over to the
				// wrapper, which releases it, so it must not be deleted again here.
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EMERGENCY_ONLY")]
		public static Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum EmergencyOnly {
			get {
				const string __id = "EMERGENCY_ONLY.Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_SERVICE")]
		public static Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum InService {
			get {
				const string __id = "IN_SERVICE.Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_OF_SERVICE")]
		public static Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum OutOfService {
			get {
				const string __id = "OUT_OF_SERVICE.Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SEARCHING")]
		public static Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum Searching {
			get {
				const string __id = "SEARCHING.Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TELEPHONY_OFF")]
		public static Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum TelephonyOff {
			get {
				const string __id = "TELEPHONY_OFF.Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member below, this resolves the Java class from the given name and
		/// caches field and method IDs keyed by the __id strings, so a typo in either only shows up
		/// at the first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/ServiceStateEnum", typeof (ServiceStateEnum));

		internal static IntPtr class_ref {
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

		internal ServiceStateEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
			// The managed string is copied into a new Java string whose local reference this
			// method owns. The name must be the Java constant name: ValueOf("IN_SERVICE") returns
			// InService, while ValueOf("InService") makes Java's valueOf throw because no constant
			// has that name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs both on success and when valueOf throws, so the local string reference
				// is freed either way.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/ServiceStateEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() returns a fresh array; GetArray copies its elements into a managed
			// array of wrappers and, through TransferLocalRef, releases the Java array reference.
			return (Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Pelvaria.Mcc.Avroevent.ServiceStateEnum));
		}
	}
}

/*
 * Wraps a Java enum of speed-test error codes through JNI instead of copying its values into a C#
 * enum. Each constant property reads the matching static field of the Java class every time it is
 * accessed and wraps the reference as a managed peer, so nothing is cached on the managed side.
 * ValueOf and Values call the Java enum's own static valueOf and values methods. All lookups go
 * through the one shared _members table, which is built once when the type is first used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {

	/// <summary>
	/// DoNotGenerateAcw stops the build from creating a Java callable wrapper, because the Java
	/// class already exists and this type only mirrors it. The registered path has to match that
	/// Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum", DoNotGenerateAcw=true)]
	public sealed class EventSpeedtestErrorCodeEnum : global::Java.Lang.Enum {
		/// <summary>
		/// Each lookup key is the Java field name, a dot, and the JNI type descriptor of the enum.
		/// For example, "DNS_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;" finds
		/// the static field DNS_ERROR of this type. If the Java constant is renamed, the read fails
		/// at run time, not at build time.
		/// </summary>
		[Register ("DNS_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum DnsError {
			get {
				// TransferLocalRef gives the local reference from the field read to GetObject,
				// which releases it after wrapping. Repeated reads therefore do not pile up JNI
				// local references.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("DNS_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DNS_IP_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum DnsIpError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("DNS_IP_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DNS_QUERY_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum DnsQueryError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("DNS_QUERY_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DNS_TIMEOUT")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum DnsTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("DNS_TIMEOUT.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FILE_NOT_FOUND")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum FileNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("FILE_NOT_FOUND.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERNAL_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum InternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NETWORK_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum NetworkError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NETWORK_TIMEOUT")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum NetworkTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("NETWORK_TIMEOUT.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOT_EXECUTED")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum NotExecuted {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("NOT_EXECUTED.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_CONNECTION")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum NoConnection {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("NO_CONNECTION.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum NoError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("NO_ERROR.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN_URL")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum UnknownUrl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (_members.StaticFields.GetObjectValue ("UNKNOWN_URL.Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member with new, so asking this type for its class gives the handle of
		/// this enum's Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The class is sealed and this
		/// constructor is internal, so C# code cannot create a new constant.
		/// </summary>
		internal EventSpeedtestErrorCodeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static field initializers run before any static member is first used, so the properties
		/// above can rely on _members even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum", typeof (EventSpeedtestErrorCodeEnum));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventSpeedtestErrorCodeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum ValueOf (string? p0)
		{
			// The Java string is a local reference owned by this method. That is why the finally
			// block deletes it whether valueOf returns normally or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
			// One stack slot holds the single string argument, so the call needs no heap array.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Java's valueOf needs the exact constant name. "NETWORK_TIMEOUT" returns the same
			// constant as NetworkTimeout. "NetworkTimeout" or any unknown name makes the Java side
			// throw, and the caller sees that as an exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventSpeedtestErrorCodeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventSpeedtestErrorCodeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array and wraps each element. The
			// order is the Java declaration order, which need not match the order of the
			// properties above, so do not rely on indexes.
			return (global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.EventSpeedtestErrorCodeEnum));
		}

	}
}

/*
 * Gives managed code access to a Java enum whose constants are listed as static properties. Every
 * property, as well as ValueOf and Values, goes through the single static _members table, which
 * knows the Java class and resolves field and method ids from strings. No constant is cached on
 * the managed side, so each access performs a JNI call. The runtime can only create wrappers from
 * references that already exist in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	/// <summary>
	/// The JNI path in Register names the Java class this type mirrors. DoNotGenerateAcw marks that
	/// Java class as pre-existing, so no callable wrapper is produced for it.
	/// </summary>
	[Register ("com/pelvaria/mcc/avroevent/MobileDataTechnologyEnum", DoNotGenerateAcw = true)]
	public sealed class MobileDataTechnologyEnum : Java.Lang.Enum
	{
		internal static IntPtr class_ref {
			get {
				// The class handle comes from _members, so this class has one place where the Java
				// class is resolved.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class reads this handle, together with ThresholdType, to know which Java
			// class and managed type this wrapper represents.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (MobileDataTechnologyEnum); }
		}

		/// <summary>
		/// Reached only when the runtime wraps a Java reference, not by user code. The transfer
		/// argument states who owns the reference that is passed in.
		/// </summary>
		internal MobileDataTechnologyEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// All field and method ids below are resolved against this class path. A path that differs
		/// from the Register value would make every lookup fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/MobileDataTechnologyEnum", typeof (MobileDataTechnologyEnum));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		[Register ("CDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Cdma {
			get {
				// Each read looks up the static field by name plus JNI descriptor and wraps the
				// result. TransferLocalRef makes GetObject take and free the local reference, so
				// repeated reads do not build up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("CDMA.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EDGE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Edge {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("EDGE.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EHRPD")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Ehrpd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("EHRPD.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EVDO_REV0")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum EvdoRev0 {
			get {
				// The last character of EVDO_REV0 is the digit zero. The property keeps it as
				// EvdoRev0.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("EVDO_REV0.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EVDO_REVA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum EvdoReva {
			get {
				// EVDO_REVA becomes EvdoReva, not EvdoRevA. Lookup uses only the Register string
				// and the field id, so a property name can be changed without affecting Java.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("EVDO_REVA.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EVDO_REVB")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum EvdoRevb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("EVDO_REVB.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GPRS")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Gprs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("GPRS.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HSDPA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Hsdpa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("HSDPA.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HSPA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Hspa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("HSPA.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HSPAP")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Hspap {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("HSPAP.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HSUPA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Hsupa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("HSUPA.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IDEN")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Iden {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("IDEN.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Lte {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("LTE.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Nr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("NR.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SIP")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Sip {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("SIP.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UMTS")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum Umts {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("UMTS.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("X1RTT")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum X1rtt {
			get {
				// X1RTT appears in C# as X1rtt. The field id keeps the Java spelling, which is the
				// one that must match.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(_members.StaticFields.GetObjectValue ("X1RTT.Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='MobileDataTechnologyEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum ValueOf (string p0)
		{
			// Creates a Java local string reference from the managed name. The finally block below
			// owns its release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the single argument. It lives only until the method returns,
				// which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;", __args);
				// Java's valueOf matches names exactly, so "LTE" returns Lte while "Lte" raises
				// IllegalArgumentException instead of returning a value.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='MobileDataTechnologyEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/MobileDataTechnologyEnum;";
			// A null argument pointer matches values(), which takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java returns a new array of all constants in declaration order on each call.
			// GetArray copies it into a managed MobileDataTechnologyEnum array and releases the
			// Java array reference.
			return (global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.MobileDataTechnologyEnum));
		}

	}
}

/*
 * Lets managed code use a Java enum. Static properties fetch individual constants, ValueOf
 * resolves one from its exact Java name, and Values returns all of them. All of these go through
 * the single _members table, so the class path it holds governs every lookup. Nothing is cached
 * between calls beyond that table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	/// <summary>
	/// The Register path links this type to the existing Java class. DoNotGenerateAcw stops a
	/// callable wrapper from being built for it.
	/// </summary>
	[Register ("com/pelvaria/mcc/avroevent/PreferredNetworkModeEnum", DoNotGenerateAcw = true)]
	public sealed class PreferredNetworkModeEnum : Java.Lang.Enum
	{
		internal static IntPtr class_ref {
			get {
				// Takes the Java class handle from _members, keeping class resolution in one
				// place.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type it is wrapping.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (PreferredNetworkModeEnum); }
		}

		/// <summary>
		/// Reached only when the runtime wraps an existing Java reference. The transfer argument
		/// tells the wrapper whether to take over that reference.
		/// </summary>
		internal PreferredNetworkModeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every id string below is resolved against this class path. If it differed from the
		/// Register value, all lookups would fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/PreferredNetworkModeEnum", typeof (PreferredNetworkModeEnum));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		[Register ("CDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum Cdma {
			get {
				// Each access reads the static field again, using its name and exact JNI
				// descriptor. TransferLocalRef makes GetObject own and release the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("CDMA.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CDMA_NO_EVDO")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum CdmaNoEvdo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("CDMA_NO_EVDO.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EVDO_NO_CDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum EvdoNoCdma {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("EVDO_NO_CDMA.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GLOBAL")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum Global {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("GLOBAL.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GSM_ONLY")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum GsmOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("GSM_ONLY.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GSM_UMTS")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum GsmUmts {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("GSM_UMTS.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GSM_WCDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum GsmWcdma {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("GSM_WCDMA.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTE_CDMA_EVDO")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum LteCdmaEvdo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("LTE_CDMA_EVDO.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTE_CDMA_EVDO_GSM_WCDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum LteCdmaEvdoGsmWcdma {
			get {
				// LTE_CDMA_EVDO_GSM_WCDMA becomes LteCdmaEvdoGsmWcdma. The field id keeps the Java
				// spelling, since that is what Java matches.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("LTE_CDMA_EVDO_GSM_WCDMA.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTE_GSM_WCDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum LteGsmWcdma {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("LTE_GSM_WCDMA.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTE_ONLY")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum LteOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("LTE_ONLY.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTE_WCDMA")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum LteWcdma {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("LTE_WCDMA.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WCDMA_ONLY")]
		public static global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum WcdmaOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(_members.StaticFields.GetObjectValue ("WCDMA_ONLY.Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='PreferredNetworkModeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum ValueOf (string p0)
		{
			// Builds a Java local string reference from the name. The finally block below releases
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack-allocated argument slot for the one parameter. It is gone once
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;", __args);
				// Java matches the name exactly, so "GSM_ONLY" returns GsmOnly, while "GsmOnly"
				// makes valueOf throw IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference on both the return path and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='PreferredNetworkModeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/PreferredNetworkModeEnum;";
			// No argument pointer is passed, because values() takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call gets a new Java array of every constant in declaration order, which need
			// not match the order of the properties above. GetArray copies it into a managed array
			// and releases the Java array reference.
			return (global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.PreferredNetworkModeEnum));
		}

	}
}

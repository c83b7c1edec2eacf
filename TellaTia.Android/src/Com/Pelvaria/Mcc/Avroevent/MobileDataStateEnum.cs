/*
 * Exposes a Java enum to managed code. Each static property reads one Java constant through the
 * shared _members table and wraps it in a managed object. ValueOf finds a constant by its exact
 * Java name, and Values copies every constant into a managed array. Each call crosses JNI again,
 * and the only thing held between calls is _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	/// <summary>
	/// The Register path binds this class to the Java class of that JNI name. DoNotGenerateAcw says
	/// the Java class already exists, so no Android callable wrapper is built for it.
	/// </summary>
	[Register ("com/pelvaria/mcc/avroevent/MobileDataStateEnum", DoNotGenerateAcw = true)]
	public sealed class MobileDataStateEnum : Java.Lang.Enum
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this wrapper stands for.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (MobileDataStateEnum); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference to one of these constants. The transfer
		/// value decides whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		internal MobileDataStateEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The class path here must match the Register path above. Otherwise no field or method
		/// lookup in this class can resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/MobileDataStateEnum", typeof (MobileDataStateEnum));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		[Register ("CONNECTED")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum Connected {
			get {
				// Each read fetches the static field from Java anew, using an id made of the field
				// name, a dot and the field's exact JNI type. TransferLocalRef hands the returned
				// local reference to GetObject, which releases it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(_members.StaticFields.GetObjectValue ("CONNECTED.Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISABLED")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum Disabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(_members.StaticFields.GetObjectValue ("DISABLED.Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISABLED_AVAILABLE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum DisabledAvailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(_members.StaticFields.GetObjectValue ("DISABLED_AVAILABLE.Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISCONNECTED")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum Disconnected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(_members.StaticFields.GetObjectValue ("DISCONNECTED.Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISCONNECTED_AVAILABLE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum DisconnectedAvailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(_members.StaticFields.GetObjectValue ("DISCONNECTED_AVAILABLE.Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNAVAILABLE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum Unavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(_members.StaticFields.GetObjectValue ("UNAVAILABLE.Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='MobileDataStateEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum ValueOf (string p0)
		{
			// The name goes to Java as a new local string reference. Java matching is exact and
			// case-sensitive, so "CONNECTED" yields Connected but "Connected" matches nothing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, for example IllegalArgumentException for
				// an unknown name, so the string reference is freed either way.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='MobileDataStateEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/MobileDataStateEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() returns a fresh array in Java declaration order, which need not
			// follow the order of the properties here. GetArray builds the managed array and
			// releases the Java array reference.
			return (global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.MobileDataStateEnum));
		}

	}
}

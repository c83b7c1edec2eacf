/*
 * Exposes five Java enum classes from the com.pelvaria.mcc.avroevent package to C# as sealed
 * Java.Lang.Enum wrappers: battery status, call state, duplex mode, automatic event type and call
 * event type. Every class follows the same path: a static XAPeerMembers instance, built from the
 * JNI class name and the managed type, resolves that class's static fields and static methods
 * through JNI. Each constant property, ValueOf and Values call goes through it. Each result comes
 * back as a JNI local reference whose ownership passes to Java.Lang.Object.GetObject or
 * JNIEnv.GetArray, which wrap it as managed objects. Nothing but _members is kept, so every
 * property read makes a fresh static field read through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/BatteryStatusEnum", DoNotGenerateAcw=true)]
	public sealed partial class BatteryStatusEnum : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='CHARGING']"
		[Register ("CHARGING")]
		public static
		BatteryStatusEnum Charging {
			// Every read goes back to the Java class. GetObjectValue fetches the static field
			// named by the "NAME.descriptor" id, where the part after the dot is the JNI type
			// descriptor of the field, here the enum class itself.
			get {
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which takes over releasing it, so it must not also be deleted here. The trailing
				// ! only silences the nullable warning; it relies on Java enum constants being
				// assigned during class initialization.
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("CHARGING.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='CHARGING_AC']"
		[Register ("CHARGING_AC")]
		public static
		BatteryStatusEnum ChargingAc {
			// Differs from Charging only in the field name inside the id string. A typo there is
			// not caught when building and shows up only at run time, when the lookup finds no
			// such field.
			get {
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("CHARGING_AC.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='CHARGING_USB']"
		[Register ("CHARGING_USB")]
		public static
		BatteryStatusEnum ChargingUsb {
			// The descriptor must keep the L...; form with slashes for the field lookup to match
			// the Java declaration.
			get {
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("CHARGING_USB.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='DISCHARGING']"
		[Register ("DISCHARGING")]
		public static
		BatteryStatusEnum Discharging {
			// Same pattern for DISCHARGING. The property name is free to differ from the Java
			// name, because only the id string decides which field is read.
			get {
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("DISCHARGING.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='FULL']"
		[Register ("FULL")]
		public static
		BatteryStatusEnum Full {
			// FULL, FULL_AC and FULL_USB mirror the three CHARGING constants. Adding a constant
			// means a new property with its own Register name and a matching field id.
			get {
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("FULL.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='FULL_AC']"
		[Register ("FULL_AC")]
		public static
		BatteryStatusEnum FullAc {
			get {
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("FULL_AC.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/field[@name='FULL_USB']"
		[Register ("FULL_USB")]
		public static
		BatteryStatusEnum FullUsb {
			get {
				return global::Java.Lang.Object.GetObject<BatteryStatusEnum> (_members.StaticFields.GetObjectValue ("FULL_USB.Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Hides the base class_ref with this class's jclass handle, which the peer type inside
		/// _members resolves from the JNI name. It is not the java/lang/Enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands out the same static _members that every static member here uses. The attributes
		/// only hide it from IntelliSense and debugger views.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which JNI class and
		/// managed type this wrapper binds. The runtime compares an instance against them when
		/// choosing how to dispatch Java method calls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the constant
		/// GetObject receives. Callers cannot create Java enum instances, so this only wraps
		/// existing constants; transfer says whether the wrapper takes over the passed reference.
		/// </summary>
		internal BatteryStatusEnum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name uses slashes, as JNI class lookup requires. As a static field initializer
		/// it runs in the type initializer before any static member is first used, so the getters
		/// above may use it even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/BatteryStatusEnum", typeof (BatteryStatusEnum));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.BatteryStatusEnum? ValueOf (string? p0)
		{
			// NewString creates a Java string holding the name and returns a local reference owned
			// by this method, hence the DeleteLocalRef in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// valueOf(String) needs one argument slot. stackalloc keeps it on the stack, valid
				// only while this call runs, which is all the synchronous JNI call needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf returns the constant whose name matches exactly, case included,
				// so ValueOf("FULL_USB") yields the same Java constant as FullUsb. A name that
				// matches no constant makes Java throw IllegalArgumentException, which reaches the
				// caller as an exception rather than as a null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;", __args);
				// The returned reference is handed over with TransferLocalRef, so GetObject both
				// wraps and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.BatteryStatusEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so a failed lookup still frees its string
				// reference. JNI local references are a limited resource.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='BatteryStatusEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.BatteryStatusEnum?[]? Values ()
		{
			// The id joins the Java method name and its descriptor: no parameters, returning an
			// array ([) of this enum class.
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/BatteryStatusEnum;";
			// values takes no arguments, so null is passed instead of an argument buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array whose elements are wrapped as BatteryStatusEnum, and
			// TransferLocalRef lets it release the Java array reference. Java's values() lists
			// constants in the Java declaration order, which need not match the order of the
			// properties above.
			return (global::Com.Pelvaria.Mcc.Avroevent.BatteryStatusEnum?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.BatteryStatusEnum));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='CallStateEnum']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/CallStateEnum", DoNotGenerateAcw=true)]
	public sealed partial class CallStateEnum : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='CallStateEnum']/field[@name='IDLE']"
		[Register ("IDLE")]
		public static
		CallStateEnum Idle {
			// Reads the IDLE static field of the CallStateEnum class. As with BatteryStatusEnum,
			// nothing is cached, so code that checks the state in a loop can read the property
			// once into a local.
			get {
				return global::Java.Lang.Object.GetObject<CallStateEnum> (_members.StaticFields.GetObjectValue ("IDLE.Lcom/pelvaria/mcc/avroevent/CallStateEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='CallStateEnum']/field[@name='OFF_HOOK']"
		[Register ("OFF_HOOK")]
		public static
		CallStateEnum OffHook {
			// The id keeps the underscore of the Java name OFF_HOOK while the property is OffHook;
			// the id alone decides which field is read.
			get {
				return global::Java.Lang.Object.GetObject<CallStateEnum> (_members.StaticFields.GetObjectValue ("OFF_HOOK.Lcom/pelvaria/mcc/avroevent/CallStateEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='CallStateEnum']/field[@name='RINGING']"
		[Register ("RINGING")]
		public static
		CallStateEnum Ringing {
			// The descriptor after the dot names CallStateEnum. A field of the same name but a
			// different type would not match this lookup.
			get {
				return global::Java.Lang.Object.GetObject<CallStateEnum> (_members.StaticFields.GetObjectValue ("RINGING.Lcom/pelvaria/mcc/avroevent/CallStateEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Resolved from this class's own _members, so each wrapper reports its own Java class and
		/// not that of another enum in this namespace.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read the same _members as class_ref, so the JNI class and the
		/// managed type they report always belong together.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CallStateEnum instance; the runtime calls it, not user code,
		/// which is why it is internal.
		/// </summary>
		internal CallStateEnum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each enum wrapper holds its own _members, built once in its type initializer, so a
		/// lookup here never resolves against another enum class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/CallStateEnum", typeof (CallStateEnum));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='CallStateEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/CallStateEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.CallStateEnum? ValueOf (string? p0)
		{
			// p0 is the constant's Java name, for example "RINGING"; NewString produces a local
			// reference to a Java string holding it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The method id must repeat CallStateEnum in its return descriptor.
				// valueOf("RINGING") returns the same constant that the Ringing property reads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/CallStateEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.CallStateEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string whether or not valueOf succeeded; the result reference has
				// already passed to GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='CallStateEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/CallStateEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.CallStateEnum?[]? Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/CallStateEnum;";
			// No argument buffer is needed for the parameterless values method.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The element type passed to GetArray decides how each array item is wrapped; here the
			// array holds CallStateEnum constants.
			return (global::Com.Pelvaria.Mcc.Avroevent.CallStateEnum?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.CallStateEnum));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='DuplexModeEnum']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/DuplexModeEnum", DoNotGenerateAcw=true)]
	public sealed partial class DuplexModeEnum : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='DuplexModeEnum']/field[@name='FDD']"
		[Register ("FDD")]
		public static
		DuplexModeEnum Fdd {
			get {
				// FDD is one of the three constants this wrapper exposes, alongside TDD and
				// UNKNOWN.
				return global::Java.Lang.Object.GetObject<DuplexModeEnum> (_members.StaticFields.GetObjectValue ("FDD.Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='DuplexModeEnum']/field[@name='TDD']"
		[Register ("TDD")]
		public static
		DuplexModeEnum Tdd {
			get {
				return global::Java.Lang.Object.GetObject<DuplexModeEnum> (_members.StaticFields.GetObjectValue ("TDD.Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='DuplexModeEnum']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static
		DuplexModeEnum Unknown {
			get {
				// UNKNOWN is a real Java constant, so Unknown returns a value in its own right,
				// not a null or a sign that the lookup failed.
				return global::Java.Lang.Object.GetObject<DuplexModeEnum> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Gives internal callers the jclass of DuplexModeEnum, taken from the same peer type
		/// _members resolves.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing DuplexModeEnum instances. The transfer flag tells the base class
		/// whether it now owns the passed reference.
		/// </summary>
		internal DuplexModeEnum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The managed type passed here is what ThresholdType reports back.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/DuplexModeEnum", typeof (DuplexModeEnum));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='DuplexModeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.DuplexModeEnum? ValueOf (string? p0)
		{
			// As in the other ValueOf methods, the string reference made here is owned locally and
			// freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// valueOf("TDD") returns the same constant as the Tdd property. A lowercase "tdd"
				// matches no constant and makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.DuplexModeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup happens after GetObject has taken the result, so only the argument
				// string is released here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='DuplexModeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.DuplexModeEnum?[]? Values ()
		{
			// The descriptor ends in an array of DuplexModeEnum; it must match the Java signature
			// exactly for the method lookup to succeed.
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/DuplexModeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call asks Java again and gets a new managed array, so callers may modify it
			// without touching the constants.
			return (global::Com.Pelvaria.Mcc.Avroevent.DuplexModeEnum?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.DuplexModeEnum));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/EventAutoTypeEnum", DoNotGenerateAcw=true)]
	public sealed partial class EventAutoTypeEnum : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='EMERGENCY_SERVICE_END']"
		[Register ("EMERGENCY_SERVICE_END")]
		public static
		EventAutoTypeEnum EmergencyServiceEnd {
			// EventAutoTypeEnum exposes eight constants that come in _START and _END pairs for
			// emergency service, no data, no service and roaming.
			get {
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("EMERGENCY_SERVICE_END.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='EMERGENCY_SERVICE_START']"
		[Register ("EMERGENCY_SERVICE_START")]
		public static
		EventAutoTypeEnum EmergencyServiceStart {
			// The START half of the EMERGENCY_SERVICE pair is a separate Java constant with its
			// own field id; the two are not derived from one another.
			get {
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("EMERGENCY_SERVICE_START.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='NO_DATA_END']"
		[Register ("NO_DATA_END")]
		public static
		EventAutoTypeEnum NoDataEnd {
			get {
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("NO_DATA_END.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='NO_DATA_START']"
		[Register ("NO_DATA_START")]
		public static
		EventAutoTypeEnum NoDataStart {
			get {
				// The pairing exists only in the names. Nothing in this wrapper links NoDataStart
				// to NoDataEnd or enforces an order between them.
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("NO_DATA_START.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='NO_SERVICE_END']"
		[Register ("NO_SERVICE_END")]
		public static
		EventAutoTypeEnum NoServiceEnd {
			get {
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("NO_SERVICE_END.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='NO_SERVICE_START']"
		[Register ("NO_SERVICE_START")]
		public static
		EventAutoTypeEnum NoServiceStart {
			get {
				// Same field read as the other constants, with NO_SERVICE_START as the field name.
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("NO_SERVICE_START.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='ROAMING_END']"
		[Register ("ROAMING_END")]
		public static
		EventAutoTypeEnum RoamingEnd {
			get {
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("ROAMING_END.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/field[@name='ROAMING_START']"
		[Register ("ROAMING_START")]
		public static
		EventAutoTypeEnum RoamingStart {
			get {
				// ROAMING_START closes the list of eight properties; a constant added on the Java
				// side stays unreachable here until a matching property is added.
				return global::Java.Lang.Object.GetObject<EventAutoTypeEnum> (_members.StaticFields.GetObjectValue ("ROAMING_START.Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the jclass of EventAutoTypeEnum, taken from this class's own _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps existing instances only; Java enum constants are never created through this path
		/// by callers.
		/// </summary>
		internal EventAutoTypeEnum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Set up in the type initializer before the first static member access, so the eight
		/// getters, ValueOf and Values all rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/EventAutoTypeEnum", typeof (EventAutoTypeEnum));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventAutoTypeEnum? ValueOf (string? p0)
		{
			// Converts the requested constant name, such as "ROAMING_END", into a local Java
			// string reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf returns the named constant, the same one the matching property
				// reads, and throws for a name not declared in the Java enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventAutoTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the string reference from outliving this call even when the lookup throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventAutoTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventAutoTypeEnum?[]? Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventAutoTypeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Values() is the way to list all eight constants at once, in Java declaration order,
			// without reading each property.
			return (global::Com.Pelvaria.Mcc.Avroevent.EventAutoTypeEnum?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.EventAutoTypeEnum));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/EventCallTypeEnum", DoNotGenerateAcw=true)]
	public sealed partial class EventCallTypeEnum : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/field[@name='CALL_END_DROPPED']"
		[Register ("CALL_END_DROPPED")]
		public static
		EventCallTypeEnum CallEndDropped {
			// EventCallTypeEnum exposes five constants: one start, one setup failure and three
			// call end variants.
			get {
				return global::Java.Lang.Object.GetObject<EventCallTypeEnum> (_members.StaticFields.GetObjectValue ("CALL_END_DROPPED.Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/field[@name='CALL_END_PROBLEM']"
		[Register ("CALL_END_PROBLEM")]
		public static
		EventCallTypeEnum CallEndProblem {
			get {
				return global::Java.Lang.Object.GetObject<EventCallTypeEnum> (_members.StaticFields.GetObjectValue ("CALL_END_PROBLEM.Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/field[@name='CALL_END_SUCCESS']"
		[Register ("CALL_END_SUCCESS")]
		public static
		EventCallTypeEnum CallEndSuccess {
			get {
				// CALL_END_SUCCESS is read like the other end constants; each end variant is its
				// own Java constant with its own field id.
				return global::Java.Lang.Object.GetObject<EventCallTypeEnum> (_members.StaticFields.GetObjectValue ("CALL_END_SUCCESS.Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/field[@name='CALL_SETUP_FAIL']"
		[Register ("CALL_SETUP_FAIL")]
		public static
		EventCallTypeEnum CallSetupFail {
			get {
				return global::Java.Lang.Object.GetObject<EventCallTypeEnum> (_members.StaticFields.GetObjectValue ("CALL_SETUP_FAIL.Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/field[@name='CALL_START']"
		[Register ("CALL_START")]
		public static
		EventCallTypeEnum CallStart {
			get {
				// CallStart reads CALL_START. The Java name keeps its underscore while the
				// property name drops it.
				return global::Java.Lang.Object.GetObject<EventCallTypeEnum> (_members.StaticFields.GetObjectValue ("CALL_START.Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the jclass of EventCallTypeEnum, from the peer type that _members resolves by
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing EventCallTypeEnum instance, such as one returned
		/// by a field read or by valueOf.
		/// </summary>
		internal EventCallTypeEnum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name and the managed type given here must name the same enum. Every field and
		/// method lookup in this class resolves against them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/EventCallTypeEnum", typeof (EventCallTypeEnum));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventCallTypeEnum? ValueOf (string? p0)
		{
			// The Java string for the constant name, for example "CALL_SETUP_FAIL", is a local
			// reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the constant whose Java name matches p0 exactly. An unmatched name makes
				// Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventCallTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string after the call, on success or failure alike.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventCallTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventCallTypeEnum?[]? Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventCallTypeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The managed array holds the EventCallTypeEnum constants in Java declaration order,
			// and the Java array reference is released by GetArray.
			return (global::Com.Pelvaria.Mcc.Avroevent.EventCallTypeEnum?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.EventCallTypeEnum));
		}

	}
}

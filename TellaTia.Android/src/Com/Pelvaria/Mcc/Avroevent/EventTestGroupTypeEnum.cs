/*
 * Wraps the Java enum that marks a test group as on-demand or scheduled. C# code can read its
 * constants, look one up by name and list them all. Every read crosses JNI into the Java class
 * named in _members. Each returned reference goes to GetObject, which wraps it and releases the
 * local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {

	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/EventTestGroupTypeEnum", DoNotGenerateAcw=true)]
	public sealed class EventTestGroupTypeEnum : global::Java.Lang.Enum {
		/// <summary>
		/// Reads the Java static field ON_DEMAND on every access. The part after the dot is the JNI
		/// descriptor of the field's type and has to match the Java declaration.
		/// </summary>
		[Register ("ON_DEMAND")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum OnDemand {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum> (_members.StaticFields.GetObjectValue ("ON_DEMAND.Lcom/pelvaria/mcc/avroevent/EventTestGroupTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SCHEDULED")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum Scheduled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum> (_members.StaticFields.GetObjectValue ("SCHEDULED.Lcom/pelvaria/mcc/avroevent/EventTestGroupTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member and returns this enum's Java class handle from _members.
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
		/// Lets the runtime wrap an existing Java instance. There is no public constructor, so no
		/// instance can be created from C#.
		/// </summary>
		internal EventTestGroupTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, before the first static member is used. It holds the class path that every
		/// field and method lookup in this type resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/EventTestGroupTypeEnum", typeof (EventTestGroupTypeEnum));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventTestGroupTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventTestGroupTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum ValueOf (string? p0)
		{
			// The string's local reference is deleted in the finally block, so it is released even
			// when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// "SCHEDULED" returns the Scheduled constant. A name in a different case, such as
			// "scheduled", does not match and the Java call throws.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventTestGroupTypeEnum;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventTestGroupTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/EventTestGroupTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventTestGroupTypeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call returns a new managed array of wrapped constants in Java declaration
			// order, so callers can change it without affecting later calls.
			return (global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.EventTestGroupTypeEnum));
		}

	}
}

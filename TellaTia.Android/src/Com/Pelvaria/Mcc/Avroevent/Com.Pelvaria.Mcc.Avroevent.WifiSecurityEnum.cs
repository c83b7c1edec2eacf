/*
 * Wraps a Java enum of Wi-Fi security kinds so C# code can obtain its constants, parse a constant
 * name and list all constants. Every member goes through the single static _members lookup table
 * and then through Java.Lang.Object.GetObject or JNIEnv.GetArray, so the values handed out are
 * managed wrappers around Java objects held in the VM.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	[Register ("com/pelvaria/mcc/avroevent/WifiSecurityEnum", DoNotGenerateAcw = true)]
	public sealed class WifiSecurityEnum : global::Java.Lang.Enum {
		[Register ("OPEN")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum Open {
			get {
				// The field name and JNI type signature form the lookup key; renaming the Java
				// constant without updating this string breaks only this property, at its first
				// access.
				const string __id = "OPEN.Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WEP")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum Wep {
			get {
				const string __id = "WEP.Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WPA")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum Wpa {
			get {
				const string __id = "WPA.Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// All lookups depend on this one table. It binds the Java class name to this managed type
		/// and caches resolved IDs, so the string here and every __id below must agree with the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/WifiSecurityEnum", typeof (WifiSecurityEnum));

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

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding was
		/// written for. The base Java.Lang.Object code reads them, and both come from _members, so
		/// they stay consistent with the lookups above.
		/// </summary>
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

		internal WifiSecurityEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;";
			// A new Java string is created for the name. For example, ValueOf("WPA") returns the
			// same constant as Wpa, while a name with no matching constant makes the Java side
			// throw out of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This executes even when the Java call throws, so the Java string created above
				// never outlives the method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/WifiSecurityEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Pelvaria.Mcc.Avroevent.WifiSecurityEnum));
		}
	}
}

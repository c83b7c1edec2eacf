/*
 * Lets C# code read the constants of a Java enum of serving cell technologies, which live only in
 * the Java VM. Each property reads one static field over JNI through the shared _members table and
 * wraps it as a ServingCellTechnologyEnum. ValueOf and Values call the Java enum's own static
 * methods in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	[Register ("com/pelvaria/mcc/avroevent/ServingCellTechnologyEnum", DoNotGenerateAcw = true)]
	public sealed class ServingCellTechnologyEnum : global::Java.Lang.Enum {
		/// <summary>
		/// The Register name is the Java constant T2G, while the C# property is T2g, so code that
		/// looks constants up by string, such as ValueOf, must use the Java spelling.
		/// </summary>
		[Register ("T2G")]
		public static Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum T2g {
			get {
				const string __id = "T2G.Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Nothing is cached on the managed side, so each read repeats the JNI field lookup
				// and the wrap.
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("T3G")]
		public static Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum T3g {
			get {
				const string __id = "T3G.Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("T4G")]
		public static Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum T4g {
			get {
				const string __id = "T4G.Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("T5G")]
		public static Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum T5g {
			get {
				const string __id = "T5G.Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/ServingCellTechnologyEnum", typeof (ServingCellTechnologyEnum));

		internal static IntPtr class_ref {
			get {
				// This is the raw JNI class handle for other binding code; it belongs to _members,
				// and the caller must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the same static _members lets base-class calls on an instance reuse this
			// type's cached lookups.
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
		/// Java.Lang.Object.GetObject uses this constructor to wrap a Java instance that has no
		/// managed peer yet; transfer says whether the given reference is taken over or copied.
		/// </summary>
		internal ServingCellTechnologyEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the single argument slot on the stack, which is why the method
				// is unsafe. The pointer is valid only until the method returns, which is enough
				// because InvokeObjectMethod uses it during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/ServingCellTechnologyEnum;";
			// A null argument array is passed because values() takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Pelvaria.Mcc.Avroevent.ServingCellTechnologyEnum));
		}
	}
}

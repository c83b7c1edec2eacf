/*
 * Gives C# access to a Java enum of Wi-Fi connection states, with one property per Java constant
 * plus ValueOf and Values. Every member resolves its Java field or method by name and JNI
 * signature through the shared _members table, so no state is kept in managed code beyond that
 * table, and each call crosses into the Java VM.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	[Register ("com/pelvaria/mcc/avroevent/WifiStateEnum", DoNotGenerateAcw = true)]
	public sealed class WifiStateEnum : global::Java.Lang.Enum {
		[Register ("CONNECTED")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiStateEnum Connected {
			get {
				const string __id = "CONNECTED.Lcom/pelvaria/mcc/avroevent/WifiStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject reuses an existing managed wrapper for the Java object when one
				// exists; otherwise it builds one through the internal constructor below.
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISABLED")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiStateEnum Disabled {
			get {
				const string __id = "DISABLED.Lcom/pelvaria/mcc/avroevent/WifiStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISCONNECTED")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiStateEnum Disconnected {
			get {
				const string __id = "DISCONNECTED.Lcom/pelvaria/mcc/avroevent/WifiStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNAVAILABLE")]
		public static Com.Pelvaria.Mcc.Avroevent.WifiStateEnum Unavailable {
			get {
				const string __id = "UNAVAILABLE.Lcom/pelvaria/mcc/avroevent/WifiStateEnum;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiStateEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This table is the only place the Java class name is tied to WifiStateEnum. It caches
		/// what the __id keys resolve to, so repeated reads skip the JNI lookup but still make the
		/// field or method call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/WifiStateEnum", typeof (WifiStateEnum));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Instance calls made by the base classes on these objects look up members through
			// this property, so it must return the table for this exact Java class.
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
		/// Because the constructor is internal, code outside this assembly can obtain instances
		/// only from Java, through GetObject or the static members.
		/// </summary>
		internal WifiStateEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/WifiStateEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.WifiStateEnum ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/WifiStateEnum;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeObjectMethod calls the static Java valueOf with one string argument; a
				// Java exception raised there surfaces in C# as an exception and skips the return.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Pelvaria.Mcc.Avroevent.WifiStateEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/WifiStateEnum;", "")]
		public static unsafe Com.Pelvaria.Mcc.Avroevent.WifiStateEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/WifiStateEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The cast is needed because GetArray returns System.Array; the element type argument
			// tells it to wrap each Java element as a WifiStateEnum.
			return (Com.Pelvaria.Mcc.Avroevent.WifiStateEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Pelvaria.Mcc.Avroevent.WifiStateEnum));
		}
	}
}
